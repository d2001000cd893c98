using VRCFaceTracking.Core.Contracts;
using VRCFaceTracking.Core.Params;

namespace VRCFaceTracking.Core.Models;

// An avatar's OSC config, as the game writes it to <OSC folder>/usr_<user id>/Avatars/<avatar id>.json.
public record AvatarConfig(string Id, string Name, List<Parameter> Parameters) : IAvatarInfo;
