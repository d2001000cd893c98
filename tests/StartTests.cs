/*
 * Checks that the navigation page table maps the main and module registry view models' full type
 * names to their page types.
 */
using VRCFaceTracking.Services;
using VRCFaceTracking.ViewModels;
using VRCFaceTracking.Views;
using Xunit;

namespace VRCFaceTracking.Tests;

public class StartTests
{
    [Fact]
    public void NavigationMapsViewModelKeysToTheirPages()
    {
        // Keys are full type-name strings, so moving a view model to another namespace changes its
        // key.
        Assert.Equal(typeof(MainPage), NavigationService.Pages[typeof(MainViewModel).FullName!]);
        Assert.Equal(typeof(ModuleRegistryPage), NavigationService.Pages[typeof(ModuleRegistryViewModel).FullName!]);
    }
}
