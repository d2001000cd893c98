using CommunityToolkit.Mvvm.ComponentModel;

namespace VRCFaceTracking.Core;

// What a tracking module declares about itself.
public partial class ModuleMetadata : ObservableObject
{
    [ObservableProperty]
    private string _name = "";

    [ObservableProperty]
    private List<Stream> _staticImages = new();
}

// What the app keeps about a loaded module.
public partial class ModuleMetadataInternal : ModuleMetadata
{
    [ObservableProperty]
    private bool _active;

    [ObservableProperty]
    private bool _usingEye;

    [ObservableProperty]
    private bool _usingExpression;
}
