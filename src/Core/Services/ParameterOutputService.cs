/*
 * Listens for /avatar/change, finds that avatar's config JSON under the OSC folder and publishes
 * it as the observable AvatarInfo and AvatarParameters. A timer, started in the constructor, calls
 * SendValues every 50 ms on a thread-pool thread. On each pass every active module is asked for
 * values. Each value whose name matches a parameter with an input address goes out as one OSC
 * message, converted to the input's type.
 */
using System.Text.Json;
using CommunityToolkit.Mvvm.ComponentModel;
using VRCFaceTracking.Core.Contracts;
using VRCFaceTracking.Core.Models;
using VRCFaceTracking.Core.OSC;
using VRCFaceTracking.Core.Params;

namespace VRCFaceTracking.Core.Services;

// Follows the game's current avatar and sends the active modules' values for its parameters.
public partial class ParameterOutputService : ObservableObject
{
    // Where the game writes its avatars' OSC configs.
    public static readonly string DefaultOscFolder = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "Low", "VRChat", "VRChat", "OSC");

    /// <summary>
    /// Web defaults read property names case-insensitively, so the config's lower-case keys fill
    /// the record.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);

    private readonly ILibManager _libManager;
    private readonly OscSendService _sendService;
    private readonly string _oscFolder;

    // Property changes are raised on the context this service was created on (the UI thread in the app).
    private readonly SynchronizationContext? _context = SynchronizationContext.Current;
    private readonly Timer _timer;

    [ObservableProperty]
    private IAvatarInfo? _avatarInfo;

    [ObservableProperty]
    private List<Parameter> _avatarParameters = new();

    public ParameterOutputService(ILibManager libManager, OscSendService sendService, OscRecvService recvService, string oscFolder)
    {
        _libManager = libManager;
        _sendService = sendService;
        _oscFolder = oscFolder;
        recvService.OnMessageReceived += message =>
        {
            // Only a first argument that is a string counts; any other message is ignored.
            if (message.Address == "/avatar/change" && message.Arguments is [string id, ..])
            {
                // With no context captured, the avatar loads on the receive thread.
                if (_context == null)
                {
                    LoadAvatar(id);
                }
                else
                {
                    _context.Post(_ => LoadAvatar(id), null);
                }
            }
        };
        // Due time zero: sending starts at once, but while the parameter list is empty nothing
        // matches, so nothing is sent.
        _timer = new Timer(_ => SendValues(), null, TimeSpan.Zero, TimeSpan.FromMilliseconds(50));
    }

    private void LoadAvatar(string id)
    {
        // Searches every user folder below the OSC folder for <id>.json and takes the first match;
        // a missing folder or file clears the avatar.
        var file = Directory.Exists(_oscFolder)
            ? Directory.EnumerateFiles(_oscFolder, id + ".json", SearchOption.AllDirectories).FirstOrDefault()
            : null;
        var config = file == null ? null : JsonSerializer.Deserialize<AvatarConfig>(File.ReadAllText(file), JsonOptions);
        AvatarInfo = config;
        // A config with no parameters gives an empty list, so SendValues never gets null.
        AvatarParameters = config?.Parameters ?? new();
    }

    private void SendValues()
    {
        // Read once, so one pass uses a single list even if an avatar loads meanwhile.
        var parameters = AvatarParameters;
        foreach (var (_, module) in _libManager.Modules.Where(m => m.Metadata.Active))
        {
            foreach (var (name, value) in module.Update())
            {
                // A name the avatar lacks, or a read-only parameter without Input, is skipped.
                var input = parameters.FirstOrDefault(p => p.Name == name)?.Input;
                if (input != null)
                {
                    // Example: value 0.7 goes out as 0 for Int, because the cast truncates, as
                    // true for Bool, because it is at least 0.5, and as 0.7f for Float or any
                    // other type.
                    _sendService.Send(new OscMessage(input.Address, input.Type switch
                    {
                        "Int" => (int)value,
                        "Bool" => value >= 0.5f,
                        _ => (object)value,
                    }));
                }
            }
        }
    }
}
