/*
 * Fetches the registry's module list and appends it to an observable collection for the registry
 * page.
 */
using System.Collections.ObjectModel;
using VRCFaceTracking.Core.Models;
using VRCFaceTracking.Core.Services;

namespace VRCFaceTracking.ViewModels;

public class ModuleRegistryViewModel
{
    private readonly ModuleRegistryClient _registryClient;

    public ModuleRegistryViewModel(ModuleRegistryClient registryClient) => _registryClient = registryClient;

    public ObservableCollection<InstallableTrackingModule> Modules { get; } = new();

    /// <summary>
    /// Each call appends; a failed fetch adds nothing, because the client then returns an empty
    /// list.
    /// </summary>
    public async Task LoadAsync()
    {
        foreach (var module in await _registryClient.GetModulesAsync())
        {
            Modules.Add(module);
        }
    }
}
