/*
 * Turns a log entry into one text line for the file, console and trace writers: optional timestamp
 * and process id, then thread id, level letter, assembly version, file, line, member and message.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace UiPath.Driver.Logging.Shared;

internal static class LogEntryExtensions
{
    /// <summary>
    /// Computed once when the type initializes, then reused for every line.
    /// </summary>
    private static string CurrentProcessId = $"[{Process.GetCurrentProcess().Id}]";
    private static string LogVersion = Assembly.GetExecutingAssembly().GetName().Version?.ToString() ?? string.Empty;

    public static string GetFormattedString(this LogEntry entry, bool addTimestampAndPid)
    {
        var pid = CurrentProcessId;
        // Read at formatting time; Log.Write calls writers synchronously, so this is the logging
        // thread.
        var tid = $"{{{Thread.CurrentThread.ManagedThreadId}}}";
        var logLevelPrefix = $"[{GetLogLevelPrefix(entry.Level)}]";
        var timestamp = $"[{entry.GetTimestamp()}]";
        var timestampAndPid = addTimestampAndPid ? timestamp + pid : string.Empty;
        return
            $"{timestampAndPid}{tid}{logLevelPrefix}[({LogVersion}) {entry.FileName}.cs:{entry.LineNumber}][{entry.MemberName}] {entry.Message}";
    }

    public static string GetTimestamp(this LogEntry entry)
    {
        return $"{entry.Timestamp:HH:mm:ss.fff}";
    }

    public static string GetLogLevelPrefix(LogLevel logLevel)
    {
        return logLevel switch
        {
            LogLevel.Off => "",
            LogLevel.Error => "E",
            LogLevel.Warning => "W",
            LogLevel.Info => "I",
            LogLevel.Debug => "D",
            LogLevel.Verbose => "V",
            _ => logLevel.ToString()
        };
    }
}
