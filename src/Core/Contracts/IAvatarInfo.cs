/*
 * Id and display name of an avatar; AvatarConfig implements it.
 */
namespace VRCFaceTracking.Core.Contracts;

public interface IAvatarInfo
{
    string Id { get; }

    string Name { get; }
}
