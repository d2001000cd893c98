/*
 * Tests the OSC codec by a round trip and by malformed input. It then drives
 * ParameterOutputService over real loopback UDP through a Game helper that plays the game. Game
 * writes avatar configs, sends avatar changes to the in port and collects what arrives on its own
 * port, which is the service's out port.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using VRCFaceTracking.Core.OSC;
using VRCFaceTracking.Core.Params;
using VRCFaceTracking.Core.Services;
using Xunit;

namespace VRCFaceTracking.Tests;

public class OscTests
{
    [Fact]
    public void CodecRoundTripsEachArgumentType()
    {
        // One argument of each supported type: string, int, float, true and false.
        var decoded = OscMessage.Decode(new OscMessage("/avatar/change", "avtr_1", 42, 0.5f, true, false).Encode());

        Assert.Equal("/avatar/change", decoded.Address);
        // Assert.Equal compares the arrays element by element, so boxed values of the same type
        // and value match.
        Assert.Equal(new object[] { "avtr_1", 42, 0.5f, true, false }, decoded.Arguments);
    }

    [Theory]
    [InlineData("hello world!")] // no address
    [InlineData("/a\0\0,i\0\0\0\0")] // size not a multiple of 4
    [InlineData("/a\0\0i\0\0\0")] // no type tags
    [InlineData("/a\0\0,x\0\0")] // unknown type tag
    [InlineData("/a\0\0,i\0\0")] // missing argument
    [InlineData("/abc")] // unterminated address
    public void CodecRejectsWhatIsNotOsc(string data)
    {
        // Each case fails a different check in Decode: missing NUL, size, comma prefix, unknown
        // tag or short data. ASCII makes each \0 a single byte.
        Assert.Throws<FormatException>(() => OscMessage.Decode(Encoding.ASCII.GetBytes(data)));
    }

    // The output service over real sockets: the test plays the game, on loopback ports it picks.
    private sealed class Game : IDisposable
    {
        /// <summary>
        /// Bound to a free loopback port that becomes the target's out port, so the test receives
        /// what the service sends.
        /// </summary>
        public readonly UdpClient Socket = new(new IPEndPoint(IPAddress.Loopback, 0));
        public readonly string OscFolder = Directory.CreateTempSubdirectory().FullName;
        public readonly OscTarget Target;
        public readonly LibManager LibManager;
        public readonly ParameterOutputService Output;

        public Game(string modulesFolder)
        {
            // The probe picks a free port for the in port and is closed before OscRecvService
            // binds it.
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                Target = new OscTarget { OutPort = ((IPEndPoint)Socket.Client.LocalEndPoint!).Port, InPort = ((IPEndPoint)probe.Client.LocalEndPoint!).Port };
            }
            var recv = new OscRecvService(Target);
            // Start binds the in port and sets IsConnected, which the first test asserts.
            recv.Start();
            LibManager = new LibManager(modulesFolder);
            // Its timer starts sending at once, to Socket's port.
            Output = new ParameterOutputService(LibManager, new OscSendService(Target), recv, OscFolder);
        }

        public void WriteAvatar(string id, string json)
        {
            var folder = Directory.CreateDirectory(Path.Combine(OscFolder, "usr_test", "Avatars")).FullName;
            File.WriteAllText(Path.Combine(folder, id + ".json"), json);
        }

        public async Task ChangeAvatar(string id, Func<bool> done)
        {
            var data = new OscMessage("/avatar/change", id).Encode();
            Socket.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, Target.InPort));
            // Polls every 50 ms, at most 100 times (about five seconds), until done holds; a
            // timeout doesn't fail here, so the caller's asserts decide.
            for (var i = 0; i < 100 && !done(); i++)
            {
                await Task.Delay(50);
            }
        }

        // The messages that arrive on the out port within the given time.
        public async Task<List<OscMessage>> Receive(int milliseconds)
        {
            var messages = new List<OscMessage>();
            var until = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (DateTime.UtcNow < until)
            {
                // Drains the datagrams already queued, then sleeps 10 ms, until the deadline.
                while (Socket.Available > 0)
                {
                    IPEndPoint? from = null;
                    // Decode throws on a malformed datagram, which fails the test.
                    messages.Add(OscMessage.Decode(Socket.Receive(ref from)));
                }
                await Task.Delay(10);
            }
            return messages;
        }

        public void Dispose() => Socket.Dispose();
    }

    [Fact]
    public async Task AvatarChangeReadsThatAvatarsConfig()
    {
        using var game = new Game(Directory.CreateTempSubdirectory().FullName);
        // Holds right after construction, because Start binds before returning.
        Assert.True(game.Target.IsConnected);
        // IsLocal has only an output, so its Input stays null.
        game.WriteAvatar("avtr_1", """
            { "id": "avtr_1", "name": "Fox", "parameters": [
                { "name": "JawOpen", "input": { "address": "/avatar/parameters/JawOpen", "type": "Float" },
                  "output": { "address": "/avatar/parameters/JawOpen", "type": "Float" } },
                { "name": "IsLocal", "output": { "address": "/avatar/parameters/IsLocal", "type": "Bool" } } ] }
            """);

        // Waits for AvatarInfo, because the change is handled after the datagram arrives, not
        // during Send.
        await game.ChangeAvatar("avtr_1", () => game.Output.AvatarInfo != null);
        Assert.Equal(("avtr_1", "Fox"), (game.Output.AvatarInfo!.Id, game.Output.AvatarInfo.Name));
        Assert.Equal(["JawOpen", "IsLocal"], game.Output.AvatarParameters.Select(p => p.Name));
        Assert.Equal(new ParameterAddress("/avatar/parameters/JawOpen", "Float"), game.Output.AvatarParameters[0].Input);
        Assert.Null(game.Output.AvatarParameters[1].Input);

        // An id with no config file clears both AvatarInfo and the parameter list.
        await game.ChangeAvatar("avtr_unknown", () => game.Output.AvatarInfo == null);
        Assert.Null(game.Output.AvatarInfo);
        Assert.Empty(game.Output.AvatarParameters);
    }

    [Fact]
    public async Task OutputSendsActiveModulesValuesForTheAvatarsParametersOnly()
    {
        // The stub expression module makes JawOpen and MouthSmile; the eye module makes EyeLeftX
        // and EyeRightX.
        using var game = new Game(LibManagerTests.ModulesFolder());
        // MouthSmile is typed Bool, so it must arrive as a bool; EyeLeftX has no input, and
        // EyeRightX isn't listed.
        game.WriteAvatar("avtr_2", """
            { "id": "avtr_2", "name": "Cat", "parameters": [
                { "name": "JawOpen", "input": { "address": "/avatar/parameters/JawOpen", "type": "Float" } },
                { "name": "MouthSmile", "input": { "address": "/avatar/parameters/MouthSmile", "type": "Bool" } },
                { "name": "EyeLeftX" } ] }
            """);
        await game.ChangeAvatar("avtr_2", () => game.Output.AvatarInfo != null);

        var sent = new List<OscMessage>();
        // Collects in 250 ms windows until at least four messages have arrived or 20 windows have
        // passed, about five seconds.
        for (var i = 0; i < 20 && sent.Count < 4; i++)
        {
            sent.AddRange(await game.Receive(250));
        }
        Assert.NotEmpty(sent);
        // Only the two parameters with an input address may appear.
        Assert.All(sent, m => Assert.Contains(m.Address, new[] { "/avatar/parameters/JawOpen", "/avatar/parameters/MouthSmile" }));
        Assert.All(sent.Where(m => m.Address.EndsWith("JawOpen")), m => Assert.IsType<float>(Assert.Single(m.Arguments)));
        Assert.All(sent.Where(m => m.Address.EndsWith("MouthSmile")), m => Assert.IsType<bool>(Assert.Single(m.Arguments)));

        // The expression module makes both values; with it off, and the eye module's parameter read-only, none is sent.
        game.LibManager.LoadedModulesMetadata.Single(m => m.UsingExpression).Active = false;
        // Drains what was already sent or in flight from passes before the switch.
        await game.Receive(200);
        // 300 ms covers about six 50 ms passes, so several passes must all send nothing.
        Assert.Empty(await game.Receive(300));
    }
}
