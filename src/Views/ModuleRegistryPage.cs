/*
 * Page that resolves its own registry view model and loads the module list whenever it is
 * navigated to.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using VRCFaceTracking.ViewModels;

namespace VRCFaceTracking.Views;

// The modules that the module registry offers.
public sealed partial class ModuleRegistryPage : Page
{
    public ModuleRegistryPage()
    {
        ViewModel = App.GetService<ModuleRegistryViewModel>();
        this.InitializeComponent();
    }

    public ModuleRegistryViewModel ViewModel { get; }

    /// <summary>
    /// After the await, execution resumes on the UI thread, so the modules are added to the bound
    /// collection there.
    /// </summary>
    protected override async void OnNavigatedTo(NavigationEventArgs e) => await ViewModel.LoadAsync();
}
