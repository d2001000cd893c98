/*
 * OSC endpoint; the receive service sets IsConnected after binding InPort.
 */
namespace VRCFaceTracking.Core.Contracts;

public interface IOscTarget
{
    bool IsConnected { get; set; }

    int OutPort { get; }

    int InPort { get; }

    string DestinationAddress { get; }
}
