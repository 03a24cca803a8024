using System.Diagnostics;
using Recorder.Plugins;
using UiPath;
using UiPath.Recorder.Contracts;

namespace RecorderExample;

/// <summary>
/// Reports the window of its own process when started, then one step every Interval, and every
/// third step a screenshot entry, until stopped. A step carries the selector and screen rectangle
/// of the element that has the input focus, when the driver finds one.
/// </summary>
public class TickRecorder : IRecorder
{
    public static readonly TimeSpan Interval = TimeSpan.FromMilliseconds(100);
    private readonly string _processName = Process.GetCurrentProcess().ProcessName;
    private Timer? _timer;
    private int _step;

    private sealed class TaskMiningOptions : UiTaskMiningOptions
    {
        public UiTaskMiningFlags flags { get; set; } = UiTaskMiningFlags.TaskMiningFlag_GetSelector | UiTaskMiningFlags.TaskMiningFlag_GetScreenRectangle;
        public IUiTaskMiningFilters? filters { get; set; }
    }

    public Task Start(IRecordingSink sink, CancellationToken ct)
    {
        var window = new RecordedData(RecordedDataKind.WindowData, _processName);
        window.Properties["Title"] = Environment.ProcessPath;
        sink.Report(window);

        _timer = new Timer(_ =>
        {
            var step = Interlocked.Increment(ref _step);
            var data = new RecordedData(RecordedDataKind.Steps, _processName);
            data.Properties["Step"] = step;
            data.Properties["Time"] = DateTime.UtcNow;
            var focus = UiNodeWrapper.TaskMiningInfoFromInputFocus(new TaskMiningOptions());
            if (!focus.HasError())
            {
                data.Properties["Selector"] = focus.Selector;
                data.Properties["ScreenRect"] = focus.ScreenRect;
            }
            sink.Report(data);
            if (step % 3 == 0)
            {
                var screenshot = new RecordedData(RecordedDataKind.Screenshot, _processName);
                screenshot.Properties["Step"] = step;
                sink.Report(screenshot);
            }
        }, null, Interval, Interval);
        return Task.CompletedTask;
    }

    public async Task Stop(CancellationToken ct)
    {
        if (_timer is not null) await _timer.DisposeAsync();
        _timer = null;
    }
}

/// <summary>
/// Numbers the steps it sees and adds the Label it was configured with.
/// </summary>
public class StepCounterPlugin : IPlugin
{
    private int _count;
    private string? _label;

    public string Name => "StepCounter";

    public void Configure(IReadOnlyDictionary<string, string> settings) =>
        _label = settings.TryGetValue("Label", out var label) ? label : null;

    public void Process(RecordedData data)
    {
        if (data.Kind != RecordedDataKind.Steps) return;
        data.Properties["Count"] = ++_count;
        if (_label is not null) data.Properties["Label"] = _label;
    }
}
