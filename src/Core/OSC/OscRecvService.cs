using System.Net.Sockets;
using VRCFaceTracking.Core.Contracts;

namespace VRCFaceTracking.Core.OSC;

// Receives OSC messages over UDP on the target's in port, on a background loop.
public class OscRecvService
{
    private readonly IOscTarget _target;

    public OscRecvService(IOscTarget target) => _target = target;

    public event Action<OscMessage>? OnMessageReceived;

    // Binds the in port; the target is connected once it is bound.
    public void Start()
    {
        UdpClient client;
        try
        {
            client = new UdpClient(_target.InPort);
        }
        catch (SocketException)
        {
            return;
        }
        _target.IsConnected = true;

        Task.Run(async () =>
        {
            while (true)
            {
                var result = await client.ReceiveAsync();
                OscMessage message;
                try
                {
                    message = OscMessage.Decode(result.Buffer);
                }
                catch (FormatException)
                {
                    continue;
                }
                OnMessageReceived?.Invoke(message);
            }
        });
    }
}
