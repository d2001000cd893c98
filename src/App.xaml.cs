/*
 * Builds one static service container when the type loads, with each setting read from an
 * environment variable or a fallback, and hands its services out through GetService. On launch it
 * first resolves the main view model, which pulls in the output service and its OSC subscription.
 * It then starts the receive socket, puts the new window's frame under navigation and shows the
 * main page.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using VRCFaceTracking.Contracts.Services;
using VRCFaceTracking.Core.Contracts;
using VRCFaceTracking.Core.OSC;
using VRCFaceTracking.Core.Services;
using VRCFaceTracking.Services;
using VRCFaceTracking.ViewModels;

namespace VRCFaceTracking;

public partial class App : Application
{
    // Settings, read from environment variables (README).
    private static readonly string OscFolder = Setting("VRCFT_OSC_FOLDER", ParameterOutputService.DefaultOscFolder);

    /// <summary>
    /// Factories run on first resolve, so a port setting that is not an integer makes int.Parse
    /// throw then. Every service is a singleton except ModuleRegistryViewModel, which is made anew
    /// each time it is resolved.
    /// </summary>
    private static readonly IServiceProvider Services = new ServiceCollection()
        .AddSingleton<IOscTarget>(_ => new OscTarget
        {
            DestinationAddress = Setting("VRCFT_OSC_ADDRESS", "127.0.0.1"),
            OutPort = int.Parse(Setting("VRCFT_OSC_OUT_PORT", "9000")),
            InPort = int.Parse(Setting("VRCFT_OSC_IN_PORT", "9001")),
        })
        .AddSingleton<OscSendService>()
        .AddSingleton<OscRecvService>()
        .AddSingleton<ILibManager>(_ => new LibManager(LibManager.ModulesDirectory))
        .AddSingleton(s => new ParameterOutputService(
            s.GetRequiredService<ILibManager>(), s.GetRequiredService<OscSendService>(), s.GetRequiredService<OscRecvService>(), OscFolder))
        .AddSingleton(_ => new ModuleRegistryClient(Setting("VRCFT_REGISTRY_URL", "http://127.0.0.1:8080/")))
        .AddSingleton<INavigationService, NavigationService>()
        .AddSingleton<MainViewModel>()
        .AddTransient<ModuleRegistryViewModel>()
        .BuildServiceProvider();

    public App()
    {
        this.InitializeComponent();
    }

    public static T GetService<T>()
        where T : class => Services.GetRequiredService<T>();

    /// <summary>
    /// Only a missing variable, which gives null, falls back.
    /// </summary>
    private static string Setting(string name, string fallback) => Environment.GetEnvironmentVariable(name) ?? fallback;

    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        // Created on the UI thread, so that their changes reach the page there; the OSC ports are
        // bound before MainPage reads IsConnected.
        GetService<MainViewModel>();
        // Started after the view model exists, so the output service's and the view model's
        // handlers are attached before the first message can arrive.
        GetService<OscRecvService>().Start();

        var window = new MainWindow();
        var navigationService = GetService<INavigationService>();
        navigationService.Frame = window.Frame;
        // The key is the view model's full type name, which NavigationService maps to MainPage.
        navigationService.NavigateTo(typeof(MainViewModel).FullName!);
        window.Activate();
    }
}
