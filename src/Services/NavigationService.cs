/*
 * Shows, in the frame that App sets, the page registered for a view model's full type name.
 */
using Microsoft.UI.Xaml.Controls;
using VRCFaceTracking.Contracts.Services;
using VRCFaceTracking.ViewModels;
using VRCFaceTracking.Views;

namespace VRCFaceTracking.Services;

public class NavigationService : INavigationService
{
    public static readonly IReadOnlyDictionary<string, Type> Pages = new Dictionary<string, Type>
    {
        [typeof(MainViewModel).FullName!] = typeof(MainPage),
        [typeof(ModuleRegistryViewModel).FullName!] = typeof(ModuleRegistryPage),
    };

    public Frame? Frame { get; set; }

    /// <summary>
    /// Returns false while no frame is set; an unregistered key throws KeyNotFoundException.
    /// </summary>
    public bool NavigateTo(string pageKey) => Frame != null && Frame.Navigate(Pages[pageKey]);
}
