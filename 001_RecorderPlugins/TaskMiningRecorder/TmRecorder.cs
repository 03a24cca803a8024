using System.Diagnostics;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using TaskMiningRecorder.Configuration;
using TaskMiningRecorder.Configuration.PluginsConfiguration;
using TaskMiningRecorder.Data;
using TaskMiningRecorder.Plugins.AppListFilter;
using UiPath.Recorder.Contracts;

namespace TaskMiningRecorder;

/// <summary>
/// Drives the recorders and plugins given at Setup. Between Start and Stop, and not while paused,
/// every report of a recorder from an app that the app list lets through goes to the plugins and
/// then, as JSON text, to the event of its kind.
/// </summary>
public interface ITmRecorder
{
    event EventHandler<string>? StepsCompletedEvent;
    event EventHandler<string>? ScreenshotTakenEvent;
    event EventHandler<string>? WindowDataChangeEvent;

    Task Setup(IServiceProvider services);
    void ConfigurePlugins(GenericPluginConfiguration[]? configurations);
    Task Start(CancellationToken ct);
    Task Stop(CancellationToken ct);
    Task Pause(CancellationToken ct);
    Task Resume(CancellationToken ct);
    void SetAppsList(Apps? apps, AppListMode mode);
}

public class TmRecorder : ITmRecorder, IRecordingSink
{
    private enum State { Stopped, Started, Paused }

    private volatile State _state = State.Stopped;
    private IReadOnlyList<IRecorder> _recorders = [];
    private IReadOnlyList<IPlugin> _plugins = [];
    private Apps? _apps;
    private AppListMode _mode;
    private readonly object _reportLock = new();

    public event EventHandler<string>? StepsCompletedEvent;
    public event EventHandler<string>? ScreenshotTakenEvent;
    public event EventHandler<string>? WindowDataChangeEvent;

    /// <summary>
    /// Takes the recorders and plugins registered in services; plugins are ordered so that each
    /// runs after those it depends on (IDependenciesConfig, when registered).
    /// </summary>
    public Task Setup(IServiceProvider services)
    {
        var dependencies = services.GetService<IDependenciesConfig>();
        var recorders = services.GetServices<IRecorder>().ToList();
        var plugins = services.GetServices<IPlugin>().ToList();

        var ordered = new List<IPlugin>();
        var visiting = new HashSet<IPlugin>();
        void Visit(IPlugin plugin)
        {
            if (ordered.Contains(plugin)) return;
            if (!visiting.Add(plugin))
                throw new InvalidOperationException("Plugin dependencies form a cycle at " + plugin.GetType());
            foreach (var type in dependencies?.GetDependencies(plugin.GetType()) ?? [])
            {
                foreach (var dependency in plugins.Where(p => p.GetType() == type)) Visit(dependency);
            }
            ordered.Add(plugin);
        }
        plugins.ForEach(Visit);

        _recorders = recorders;
        _plugins = ordered;
        Trace.TraceInformation($"Recorder set up with {recorders.Count} recorder(s), plugins: {string.Join(", ", ordered.Select(p => p.Name))}");
        return Task.CompletedTask;
    }

    /// <summary>
    /// Each configuration goes to the plugins of its Name; null configures nothing.
    /// </summary>
    public void ConfigurePlugins(GenericPluginConfiguration[]? configurations)
    {
        foreach (var configuration in configurations.EmptyIfNull())
        {
            var plugins = _plugins.Where(p => p.Name == configuration.Name).ToList();
            if (plugins.Count == 0) Trace.TraceWarning("No plugin named " + configuration.Name);
            foreach (var plugin in plugins)
            {
                plugin.Configure(configuration.Settings ?? new Dictionary<string, string>());
            }
        }
    }

    public async Task Start(CancellationToken ct)
    {
        if (_state != State.Stopped) return;
        _state = State.Started;
        foreach (var recorder in _recorders) await recorder.Start(this, ct);
    }

    /// <summary>
    /// What the recorders report while they stop still goes out; nothing after.
    /// </summary>
    public async Task Stop(CancellationToken ct)
    {
        if (_state == State.Stopped) return;
        foreach (var recorder in _recorders) await recorder.Stop(ct);
        _state = State.Stopped;
    }

    /// <summary>
    /// Reports are dropped, not kept, until Resume.
    /// </summary>
    public Task Pause(CancellationToken ct)
    {
        if (_state == State.Started) _state = State.Paused;
        return Task.CompletedTask;
    }

    public Task Resume(CancellationToken ct)
    {
        if (_state == State.Paused) _state = State.Started;
        return Task.CompletedTask;
    }

    public void SetAppsList(Apps? apps, AppListMode mode)
    {
        _apps = apps;
        _mode = mode;
    }

    private bool IsReported(string processName) => _mode switch
    {
        AppListMode.AllowList => _apps?.Contains(processName) == true,
        AppListMode.DenyList => _apps?.Contains(processName) != true,
        _ => true,
    };

    void IRecordingSink.Report(RecordedData data)
    {
        if (_state != State.Started || !IsReported(data.ProcessName)) return;

        string json;
        // Plugins see one report at a time, whichever recorder thread it comes from.
        lock (_reportLock)
        {
            foreach (var plugin in _plugins) plugin.Process(data);
            json = JsonSerializer.Serialize(data);
        }

        var handler = data.Kind switch
        {
            RecordedDataKind.Steps => StepsCompletedEvent,
            RecordedDataKind.Screenshot => ScreenshotTakenEvent,
            _ => WindowDataChangeEvent,
        };
        handler?.Invoke(this, json);
    }
}
