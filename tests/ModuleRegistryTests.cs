/*
 * Tests ModuleRegistryClient against an HttpListener on a free loopback port, and against such a
 * port with no listener.
 */
using System.Net;
using System.Net.Sockets;
using VRCFaceTracking.Core.Services;
using Xunit;

namespace VRCFaceTracking.Tests;

public class ModuleRegistryTests
{
    private static string LoopbackAddress()
    {
        // Port 0 lets the OS pick a free port; the probe is stopped at once, so the port is free
        // for HttpListener or stays closed.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return $"http://127.0.0.1:{port}/";
    }

    [Fact]
    public async Task ReadsTheRegistrysList()
    {
        var address = LoopbackAddress();
        using var listener = new HttpListener();
        listener.Prefixes.Add(address);
        listener.Start();
        // Serves one request and closes it; awaiting serve at the end surfaces any exception
        // thrown while serving.
        var serve = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            await context.Response.OutputStream.WriteAsync("""
                [{ "name": "Eye Module", "version": "1.2.0", "author": "Ann", "description": "Tracks eyes." }]
                """u8.ToArray());
            context.Response.Close();
        });

        var module = Assert.Single(await new ModuleRegistryClient(address).GetModulesAsync());
        Assert.Equal(("Eye Module", "1.2.0", "Ann", "Tracks eyes."), (module.Name, module.Version, module.Author, module.Description));
        await serve;
    }

    [Fact]
    public async Task AnUnreachableRegistryGivesAnEmptyList()
    {
        // Nothing listens on the probed port, so the connection fails and the client returns an
        // empty list.
        Assert.Empty(await new ModuleRegistryClient(LoopbackAddress()).GetModulesAsync());
    }
}
