using Microsoft.UI.Xaml.Controls;

namespace VRCFaceTracking.Contracts.Services;

public interface INavigationService
{
    Frame? Frame { get; set; }

    // Shows the page of the view model whose full type name is pageKey.
    bool NavigateTo(string pageKey);
}
