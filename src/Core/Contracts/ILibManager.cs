/*
 * Loaded modules, as observable metadata for the UI and as metadata–module pairs for output.
 */
using System.Collections.ObjectModel;

namespace VRCFaceTracking.Core.Contracts;

public interface ILibManager
{
    ObservableCollection<ModuleMetadataInternal> LoadedModulesMetadata { get; }

    IReadOnlyList<(ModuleMetadataInternal Metadata, TrackingModule Module)> Modules { get; }
}
