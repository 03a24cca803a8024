namespace UiPath.Driver.Logging.Shared;

/// <summary>
/// A target that Log sends each entry to once the writer is registered.
/// </summary>
internal interface ILogWriter
{
    void WriteLog(LogEntry entry);
}

/// <summary>
/// Ordered from least to most verbose: Log drops an entry whose level is above EnabledLevel.
/// </summary>
internal enum LogLevel
{
    Off,
    Error,
    Warning,
    Info,
    Debug,
    Verbose
}
