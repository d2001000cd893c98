namespace VRCFaceTracking.Core.Params;

// One parameter of an avatar's OSC config; Input is missing for read-only parameters.
public class Parameter
{
    public string Name { get; set; } = "";

    public ParameterAddress? Input { get; set; }
}

// Type is "Float", "Int" or "Bool".
public record ParameterAddress(string Address, string Type);
