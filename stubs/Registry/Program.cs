// Stand-in for the module registry: serves the JSON file named on the command line over HTTP on a loopback port.
// Usage: dotnet run --project stubs/Registry -- <file.json> [prefix, by default http://127.0.0.1:8080/]
using System.Net;

var json = File.ReadAllBytes(args[0]);
var listener = new HttpListener();
listener.Prefixes.Add(args.Length > 1 ? args[1] : "http://127.0.0.1:8080/");
listener.Start();
Console.WriteLine($"Serving {args[0]} on {listener.Prefixes.First()}");

while (true)
{
    var context = await listener.GetContextAsync();
    context.Response.ContentType = "application/json";
    await context.Response.OutputStream.WriteAsync(json);
    context.Response.Close();
}
