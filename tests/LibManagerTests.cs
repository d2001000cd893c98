/*
 * Tests LibManager against temporary folders: one holding the stub module DLL plus files that are
 * not assemblies, one empty and one missing.
 */
using VRCFaceTracking.Core.Services;
using Xunit;

namespace VRCFaceTracking.Tests;

public class LibManagerTests
{
    // A modules folder holding the stand-in plug-in, and whatever else a test puts there.
    public static string ModulesFolder(params string[] otherFiles)
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        // The stub DLL must be in the test output folder; LibManager loads this copy.
        File.Copy(Path.Combine(AppContext.BaseDirectory, "StubTrackingModules.dll"), Path.Combine(folder, "StubTrackingModules.dll"));
        foreach (var file in otherFiles)
        {
            // A .dll holding plain text makes LoadFrom throw BadImageFormatException, which
            // LibManager skips.
            File.WriteAllText(Path.Combine(folder, file), "not a module");
        }
        return folder;
    }

    [Fact]
    public void LoadsEachModuleAndSkipsFilesThatHoldNone()
    {
        var libManager = new LibManager(ModulesFolder("notes.dll", "readme.txt"));

        // Sorted by name so the test doesn't depend on type order in the assembly; each tuple
        // checks the name, eye, expression, Active and image count.
        Assert.Collection(libManager.LoadedModulesMetadata.OrderBy(m => m.Name),
            m => Assert.Equal(("Stub Expression Tracking", false, true, true, 0), (m.Name, m.UsingEye, m.UsingExpression, m.Active, m.StaticImages.Count)),
            m => Assert.Equal(("Stub Eye Tracking", true, false, true, 1), (m.Name, m.UsingEye, m.UsingExpression, m.Active, m.StaticImages.Count)));
        Assert.Equal(2, libManager.Modules.Count);
    }

    [Fact]
    public void AnEmptyOrMissingFolderHoldsNoModule()
    {
        var empty = Directory.CreateTempSubdirectory().FullName;

        Assert.Empty(new LibManager(empty).LoadedModulesMetadata);
        Assert.Empty(new LibManager(Path.Combine(empty, "missing")).LoadedModulesMetadata);
    }
}
