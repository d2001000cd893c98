/*
 * Resolves its view model and navigation service from the app's service container before loading
 * its XAML, and sends clicks on the no-module button to the module registry.
 */
using VRCFaceTracking.ViewModels;
using VRCFaceTracking.Contracts.Services;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace VRCFaceTracking.Views;

public sealed partial class MainPage : Page
{
    public MainPage()
    {
        ViewModel = App.GetService<MainViewModel>();
        NavigationService = App.GetService<INavigationService>();
        this.InitializeComponent();
    }

    public MainViewModel ViewModel { get; }

    public INavigationService NavigationService { get; }

    private void NoModuleButton_Click(object sender, RoutedEventArgs e)
    {
        // The navigation key is the module registry view model's full type name, not a page type.
        NavigationService.NavigateTo(typeof(ModuleRegistryViewModel).FullName!);
    }
}
