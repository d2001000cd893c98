namespace VRCFaceTracking.Core;

// The base class of every tracking module found in the modules folder.
public abstract class TrackingModule
{
    public ModuleMetadata ModuleInformation { get; } = new();

    // Starts the module's tracking; returns which of eye and expression tracking it started.
    public abstract (bool eyeSuccess, bool expressionSuccess) Initialize();

    // The module's current values, by parameter name.
    public abstract IReadOnlyDictionary<string, float> Update();
}
