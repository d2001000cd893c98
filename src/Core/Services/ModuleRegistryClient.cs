using System.Net.Http.Json;
using System.Text.Json;
using VRCFaceTracking.Core.Models;

namespace VRCFaceTracking.Core.Services;

// Reads the list of installable modules from the module registry.
public class ModuleRegistryClient
{
    private readonly HttpClient _http = new() { Timeout = TimeSpan.FromSeconds(10) };
    private readonly string _address;

    public ModuleRegistryClient(string address) => _address = address;

    // An unreachable registry, or one that answers no list, gives an empty list.
    public async Task<List<InstallableTrackingModule>> GetModulesAsync()
    {
        try
        {
            return await _http.GetFromJsonAsync<List<InstallableTrackingModule>>(_address) ?? new();
        }
        catch (Exception e) when (e is HttpRequestException or JsonException or TaskCanceledException)
        {
            return new();
        }
    }
}
