namespace VRCFaceTracking.Core.Models;

// A module that the module registry offers.
public class InstallableTrackingModule
{
    public string Name { get; set; } = "";

    public string Version { get; set; } = "";

    public string Author { get; set; } = "";

    public string Description { get; set; } = "";
}
