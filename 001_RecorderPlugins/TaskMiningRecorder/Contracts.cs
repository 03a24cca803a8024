namespace UiPath.Recorder.Contracts;

public enum RecordedDataKind
{
    Steps,
    Screenshot,
    WindowData,
}

/// <summary>
/// One report of a recorder. ProcessName names the app it was recorded in: the recorder's app
/// list decides from it whether the report goes out. Plugins add their part to Properties.
/// </summary>
public class RecordedData
{
    public RecordedData(RecordedDataKind kind, string processName)
    {
        Kind = kind;
        ProcessName = processName;
    }

    public RecordedDataKind Kind { get; }
    public string ProcessName { get; }
    public Dictionary<string, object?> Properties { get; } = new();
}

/// <summary>
/// Where a started recorder sends what it records.
/// </summary>
public interface IRecordingSink
{
    void Report(RecordedData data);
}

/// <summary>
/// A source of recorded data; registered from the types a plugin assembly names at Setup.
/// </summary>
public interface IRecorder
{
    Task Start(IRecordingSink sink, CancellationToken ct);
    Task Stop(CancellationToken ct);
}

/// <summary>
/// Processes every report that passes the app list, after the plugins it depends on.
/// </summary>
public interface IPlugin
{
    /// <summary>
    /// The name a GenericPluginConfiguration addresses.
    /// </summary>
    string Name { get; }
    void Configure(IReadOnlyDictionary<string, string> settings);
    void Process(RecordedData data);
}
