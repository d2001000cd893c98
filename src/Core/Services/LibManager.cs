/*
 * Scans a folder's DLLs once, in the constructor. It creates each non-abstract TrackingModule
 * subclass and calls Initialize on it. The module's metadata, marked active, goes both into an
 * observable list and into a pair with the module. A missing folder leaves both lists empty.
 */
using System.Collections.ObjectModel;
using System.Reflection;
using VRCFaceTracking.Core.Contracts;

namespace VRCFaceTracking.Core.Services;

// Loads every tracking module in the modules folder when it is created.
public class LibManager : ILibManager
{
    public static readonly string ModulesDirectory = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "VRCFaceTracking", "Modules");

    private readonly List<(ModuleMetadataInternal, TrackingModule)> _modules = new();

    public LibManager(string directory)
    {
        if (!Directory.Exists(directory))
        {
            return;
        }

        foreach (var dll in Directory.GetFiles(directory, "*.dll"))
        {
            Type[] types;
            // Only files that aren't loadable assemblies are skipped; an exception from a module's
            // constructor or from Initialize leaves the LibManager constructor.
            try
            {
                types = Assembly.LoadFrom(dll).GetTypes();
            }
            catch (Exception e) when (e is BadImageFormatException or FileLoadException or ReflectionTypeLoadException)
            {
                continue;
            }

            foreach (var type in types.Where(t => t.IsSubclassOf(typeof(TrackingModule)) && !t.IsAbstract))
            {
                var module = (TrackingModule)Activator.CreateInstance(type)!;
                // The eye and expression flags come from this single Initialize call.
                var (eye, expression) = module.Initialize();
                var metadata = new ModuleMetadataInternal
                {
                    Name = module.ModuleInformation.Name,
                    StaticImages = module.ModuleInformation.StaticImages,
                    UsingEye = eye,
                    UsingExpression = expression,
                    Active = true,
                };
                // The same metadata object goes into both lists, so setting Active from the UI
                // changes what ParameterOutputService sends.
                _modules.Add((metadata, module));
                LoadedModulesMetadata.Add(metadata);
            }
        }
    }

    public ObservableCollection<ModuleMetadataInternal> LoadedModulesMetadata { get; } = new();

    public IReadOnlyList<(ModuleMetadataInternal Metadata, TrackingModule Module)> Modules => _modules;
}
