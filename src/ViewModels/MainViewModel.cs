/*
 * Holds the services the main page binds to and counts the OSC messages sent and received. Each
 * second a UI-thread timer publishes both counts and resets them.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml;
using VRCFaceTracking.Core.Contracts;
using VRCFaceTracking.Core.OSC;
using VRCFaceTracking.Core.Services;

namespace VRCFaceTracking.ViewModels;

public partial class MainViewModel : ObservableObject
{
    /// <summary>
    /// DispatcherTimer ticks on the thread that created it, so the counts are set where the
    /// bindings read them.
    /// </summary>
    private readonly DispatcherTimer _rateTimer = new() { Interval = TimeSpan.FromSeconds(1) };
    private int _messagesOut;
    private int _messagesIn;

    [ObservableProperty]
    private int _messagesOutPerSec;

    [ObservableProperty]
    private int _messagesInPerSec;

    public MainViewModel(ILibManager libManager, ParameterOutputService parameterOutputService, IOscTarget oscTarget,
        OscSendService sendService, OscRecvService recvService)
    {
        LibManager = libManager;
        ParameterOutputService = parameterOutputService;
        OscTarget = oscTarget;

        // Counted on the OSC threads, shown each second on the UI thread.
        sendService.OnMessageSent += _ => Interlocked.Increment(ref _messagesOut);
        recvService.OnMessageReceived += _ => Interlocked.Increment(ref _messagesIn);
        _rateTimer.Tick += (_, _) =>
        {
            // Exchange reads and zeroes in one step, so an increment between the read and the
            // reset is not lost; 20 sends within a second show as 20.
            MessagesOutPerSec = Interlocked.Exchange(ref _messagesOut, 0);
            MessagesInPerSec = Interlocked.Exchange(ref _messagesIn, 0);
        };
        _rateTimer.Start();
    }

    public ILibManager LibManager { get; }

    public ParameterOutputService ParameterOutputService { get; }

    public IOscTarget OscTarget { get; }

    /// <summary>
    /// Computed without change notification; all modules are loaded before this view model exists.
    /// </summary>
    public bool NoModulesInstalled => LibManager.LoadedModulesMetadata.Count == 0;
}
