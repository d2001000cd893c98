// Stand-in for tracking hardware and its module: two modules whose values are made up from the clock.
using VRCFaceTracking.Core;

namespace StubTrackingModules;

public class StubEyeModule : TrackingModule
{
    public StubEyeModule()
    {
        ModuleInformation.Name = "Stub Eye Tracking";
        ModuleInformation.StaticImages.Add(typeof(StubEyeModule).Assembly.GetManifestResourceStream("eye.png")!);
    }

    public override (bool eyeSuccess, bool expressionSuccess) Initialize() => (true, false);

    public override IReadOnlyDictionary<string, float> Update() => new Dictionary<string, float>
    {
        ["EyeLeftX"] = MathF.Sin(Environment.TickCount / 1000f),
        ["EyeRightX"] = MathF.Sin(Environment.TickCount / 1000f),
    };
}

public class StubExpressionModule : TrackingModule
{
    public StubExpressionModule()
    {
        ModuleInformation.Name = "Stub Expression Tracking";
    }

    public override (bool eyeSuccess, bool expressionSuccess) Initialize() => (false, true);

    public override IReadOnlyDictionary<string, float> Update() => new Dictionary<string, float>
    {
        ["JawOpen"] = (MathF.Sin(Environment.TickCount / 700f) + 1) / 2,
        ["MouthSmile"] = (MathF.Cos(Environment.TickCount / 900f) + 1) / 2,
    };
}
