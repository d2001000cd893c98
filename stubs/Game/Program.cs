// Stand-in for the game's OSC endpoint: writes an avatar's OSC config where the app reads it, tells the app's
// in port that this avatar is worn, then prints each parameter message that arrives on the app's out port and
// echoes it back to the app. Usage: dotnet run --project stubs/Game -- <avatar id> <avatar name> <parameter>...
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using VRCFaceTracking.Core.OSC;
using VRCFaceTracking.Core.Services;

var oscFolder = Environment.GetEnvironmentVariable("VRCFT_OSC_FOLDER") ?? ParameterOutputService.DefaultOscFolder;
var outPort = int.Parse(Environment.GetEnvironmentVariable("VRCFT_OSC_OUT_PORT") ?? "9000");
var inPort = int.Parse(Environment.GetEnvironmentVariable("VRCFT_OSC_IN_PORT") ?? "9001");
var (id, name) = (args[0], args[1]);

var avatars = Path.Combine(oscFolder, "usr_stub", "Avatars");
Directory.CreateDirectory(avatars);
File.WriteAllText(Path.Combine(avatars, id + ".json"), JsonSerializer.Serialize(new
{
    id,
    name,
    parameters = args[2..].Select(p => new
    {
        name = p,
        input = new { address = "/avatar/parameters/" + p, type = "Float" },
        output = new { address = "/avatar/parameters/" + p, type = "Float" },
    }),
}));

using var socket = new UdpClient(outPort);
var app = new IPEndPoint(IPAddress.Loopback, inPort);
var change = new OscMessage("/avatar/change", id).Encode();
socket.Send(change, change.Length, app);
Console.WriteLine($"Wearing {id}; listening on {outPort}");

while (true)
{
    var result = await socket.ReceiveAsync();
    var message = OscMessage.Decode(result.Buffer);
    Console.WriteLine($"{message.Address} {string.Join(' ', message.Arguments)}");
    socket.Send(result.Buffer, result.Buffer.Length, app);
}
