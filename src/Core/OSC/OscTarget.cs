/*
 * Settable IOscTarget; defaults are out 9000, in 9001 and a loopback address.
 */
using VRCFaceTracking.Core.Contracts;

namespace VRCFaceTracking.Core.OSC;

public class OscTarget : IOscTarget
{
    public bool IsConnected { get; set; }

    public int OutPort { get; set; } = 9000;

    public int InPort { get; set; } = 9001;

    public string DestinationAddress { get; set; } = "127.0.0.1";
}
