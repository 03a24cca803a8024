using System.Collections.Concurrent;
using RecorderBootstraper.IpcBridge;
using UiPath.CoreIpc;

namespace Program.Tests.Recorder;

/// <summary>Keeps every callback the bootstrapper makes.</summary>
public class RecordingCallback : IRecCallback
{
    /// <summary>
    /// The queues are concurrent because callbacks arrive on IPC threads while the test reads them.
    /// </summary>
    public ConcurrentQueue<string> Steps { get; } = new();
    public ConcurrentQueue<string> Screenshots { get; } = new();
    public ConcurrentQueue<string> WindowData { get; } = new();

    public Task OnStepsDataCompleted(string json) { Steps.Enqueue(json); return Task.CompletedTask; }
    public Task OnScreenshotSaved(string json) { Screenshots.Enqueue(json); return Task.CompletedTask; }
    public Task OnWindowDataChange(string json) { WindowData.Enqueue(json); return Task.CompletedTask; }
}

internal static class Recorders
{
    public static readonly string ExampleAssembly = Path.Combine(AppContext.BaseDirectory, "RecorderExample.dll");
    public const string TickRecorder = "RecorderExample.TickRecorder, RecorderExample";
    public const string StepCounter = "RecorderExample.StepCounterPlugin, RecorderExample";
    public const string ExampleDesktop = "RecorderExample.ExampleDesktopPlugin, RecorderExample";
    /// <summary>
    /// Loads the recorder and both plugins from the example assembly.
    /// </summary>
    public static readonly string ExampleConfig =
        $$"""{"Assemblies":["{{ExampleAssembly}}"],"Types":["{{TickRecorder}}","{{StepCounter}}","{{ExampleDesktop}}"]}""";

    /// <summary>Serves a fresh bootstrapper endpoint (IpcServer.Run) on its own pipe and connects to it.</summary>
    public static async Task<(NamedPipeClient Client, IRecOperation Recorder, RecordingCallback Callback)> Connect(bool withCallback = true)
    {
        var pipeName = "rec-test-" + Guid.NewGuid().ToString("N");
        // The server task is not awaited and keeps serving; a fresh pipe name per call gives each
        // test its own server.
        _ = IpcServer.Run(pipeName);
        var callback = new RecordingCallback();
        var client = withCallback
            ? await NamedPipeClient.ConnectAsync<IRecCallback>(pipeName, callback, TimeSpan.FromSeconds(10))
            : await NamedPipeClient.ConnectAsync(pipeName, TimeSpan.FromSeconds(10));
        return (client, client.GetProxy<IRecOperation>(), callback);
    }

    /// <summary>
    /// Polls every 20 ms, up to 250 polls with the default timeout, then checks once more so that a
    /// condition met late still passes.
    /// </summary>
    public static async Task Until(Func<bool> condition, int timeoutMs = 5000)
    {
        for (var waited = 0; !condition() && waited < timeoutMs; waited += 20) await Task.Delay(20);
        Assert.True(condition(), "condition not met in time");
    }
}
