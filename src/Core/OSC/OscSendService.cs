using System.Net.Sockets;
using VRCFaceTracking.Core.Contracts;

namespace VRCFaceTracking.Core.OSC;

// Sends OSC messages over UDP to the target's address and out port.
public class OscSendService
{
    private readonly IOscTarget _target;
    private readonly UdpClient _client = new();

    public OscSendService(IOscTarget target) => _target = target;

    public event Action<OscMessage>? OnMessageSent;

    public void Send(OscMessage message)
    {
        var data = message.Encode();
        _client.Send(data, data.Length, _target.DestinationAddress, _target.OutPort);
        OnMessageSent?.Invoke(message);
    }
}
