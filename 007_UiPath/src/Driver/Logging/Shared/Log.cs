using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace UiPath.Driver.Logging.Shared;

internal static class ExceptionExtensions
{
    public static void Trace(this Exception ex, bool logStackTrace = true, [CallerFilePath] string filePath = "",
        [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "")
    {
        // Every line reuses the caller's location, so all exception lines point at the call site.
        Log.Error($"Exception message: {ex.Message}", filePath, lineNumber, memberName);
        if (logStackTrace)
            Log.Error($"Exception stacktrace: {ex.StackTrace}", filePath, lineNumber, memberName);
        // Only the first inner exception is logged; deeper ones are skipped.
        if (ex.InnerException != null)
        {
            Log.Error($"InnerException message: {ex.InnerException.Message}", filePath, lineNumber, memberName);
            if (logStackTrace)
                Log.Error($"InnerException stacktrace: {ex.InnerException.StackTrace}", filePath, lineNumber,
                    memberName);
        }
    }

    public static void Trace(this Exception ex, string message, bool logStackTrace = true,
        [CallerFilePath] string filePath = "", [CallerLineNumber] int lineNumber = 0,
        [CallerMemberName] string memberName = "")
    {
        Log.Error(message, filePath, lineNumber, memberName);
        // The custom message is written before the exception details.
        ex.Trace(logStackTrace, filePath, lineNumber, memberName);
    }
}

internal struct LogEntry
{
    public DateTime Timestamp { get; set; }
    public LogLevel Level { get; set; }
    public string? Message { get; set; }
    public string? FileName { get; set; }
    public int LineNumber { get; set; }
    public string? MemberName { get; set; }
}

/// <summary>
///     Logging provides the ability to emit entries to a target ILogWriter.
///     By default, no target loggers are attached and thus, nothing will get emitted.
///     It is expected that the host application loading the assembly will register target writers.
/// </summary>
internal static class Log
{
    /// <summary>
    /// Writers are called in registration order; adding the same writer twice makes it write twice.
    /// </summary>
    private static readonly List<ILogWriter> s_logWriters = new();

    /// <summary>
    ///     Default maximum size of message. If message size is more than
    ///     this value, the message will be cut out.
    /// </summary>
    public static readonly int s_MaxMessageSize = 10 * 1024;

    static Log()
    {
    }

    /// <summary>
    ///     Gets or sets the minimum Log level, in order to control the verbosity of the logs.
    ///     By default, Logging is off. We also set the log level according to environment variable.
    ///     If UIPATH_LOG_LEVEL is set to a non-empty value, the default log level is Verbose, otherwise it is Off.
    /// </summary>
    public static LogLevel EnabledLevel { get; set; } = GetDefaultLogLevel();

    /// <summary>
    ///     Gets or sets maximum size of message. If message size is more than
    ///     the value of MaxMessageSize, the message will be cut out.
    /// </summary>
    public static int? MaxMessageSize { get; set; } = s_MaxMessageSize;

    private static LogLevel GetDefaultLogLevel()
    {
        return GetLogLevelFromEnvVar();
    }

    /// <summary>
    ///     Returns a boolean that tells whether logging is enabled or not.
    /// </summary>
    public static bool IsLoggingEnabled()
    {
        return EnabledLevel != LogLevel.Off;
    }

    /// <summary>
    ///     Allows a custom setting for the minimum log level. Unknown values leave the level unchanged.
    /// </summary>
    public static void InitLogLevelFromString(string logLevel)
    {
        // Off cannot be chosen here; only the five listed names change the level.
        switch (logLevel.ToLower())
        {
            case "error":
                EnabledLevel = LogLevel.Error;
                break;
            case "warning":
                EnabledLevel = LogLevel.Warning;
                break;
            case "info":
                EnabledLevel = LogLevel.Info;
                break;
            case "debug":
                EnabledLevel = LogLevel.Debug;
                break;
            case "verbose":
                EnabledLevel = LogLevel.Verbose;
                break;
            default:
                break;
        }
    }

    public static void RegisterWriter(ILogWriter writer)
    {
        s_logWriters.Add(writer);
    }

    public static void ClearWriters()
    {
        s_logWriters.Clear();
    }

    internal static void Info(
        string? message,
        [CallerFilePath]
        string filePath = "",
        [CallerLineNumber]
        int lineNumber = 0,
        [CallerMemberName]
        string memberName = "")
    {
        // Levels are ordered so a larger value is more verbose; with Off below Error, each level's
        // check rejects everything while logging is Off.
        if (EnabledLevel < LogLevel.Info)
            return;
        var entry = new LogEntry
        {
            Level = LogLevel.Info, Message = message, FileName = GetFileName(filePath), LineNumber = lineNumber,
            MemberName = memberName
        };
        Write(entry);
    }

    internal static void Warning(
        string? message,
        [CallerFilePath]
        string filePath = "",
        [CallerLineNumber]
        int lineNumber = 0,
        [CallerMemberName]
        string memberName = "")
    {
        if (EnabledLevel < LogLevel.Warning)
            return;
        var entry = new LogEntry
        {
            Level = LogLevel.Warning, Message = message, FileName = GetFileName(filePath), LineNumber = lineNumber,
            MemberName = memberName
        };
        Write(entry);
    }

    internal static void Error(
        string? message,
        [CallerFilePath]
        string filePath = "",
        [CallerLineNumber]
        int lineNumber = 0,
        [CallerMemberName]
        string memberName = "")
    {
        if (EnabledLevel < LogLevel.Error)
            return;
        var entry = new LogEntry
        {
            Level = LogLevel.Error, Message = message, FileName = GetFileName(filePath), LineNumber = lineNumber,
            MemberName = memberName
        };
        Write(entry);
    }

    internal static void Debug(
        string? message,
        [CallerFilePath]
        string filePath = "",
        [CallerLineNumber]
        int lineNumber = 0,
        [CallerMemberName]
        string memberName = "")
    {
        if (EnabledLevel < LogLevel.Debug)
            return;
        var entry = new LogEntry
        {
            Level = LogLevel.Debug, Message = message, FileName = GetFileName(filePath), LineNumber = lineNumber,
            MemberName = memberName
        };
        Write(entry);
    }

    internal static void Verbose(
        string? message,
        [CallerFilePath]
        string filePath = "",
        [CallerLineNumber]
        int lineNumber = 0,
        [CallerMemberName]
        string memberName = "")
    {
        if (EnabledLevel < LogLevel.Verbose)
            return;
        var entry = new LogEntry
        {
            Level = LogLevel.Verbose, Message = message, FileName = GetFileName(filePath), LineNumber = lineNumber,
            MemberName = memberName
        };
        Write(entry);
    }

    private static void Write(LogEntry entry)
    {
        // Timestamp is taken at dispatch time, after the level check has already passed.
        entry.Timestamp = DateTime.Now;
        entry.FileName ??= "??";
        entry.MemberName ??= "??";
        // Truncation counts UTF-16 characters, so a surrogate pair can be split at the limit.
        if (entry.Message != null)
            if (MaxMessageSize.HasValue)
                if (entry.Message.Length > MaxMessageSize.Value)
                    entry.Message = entry.Message.Substring(0, MaxMessageSize.Value);

        // Notify all writers
        for (var i = 0; i < s_logWriters.Count; ++i)
            s_logWriters[i].WriteLog(entry);
    }

    private static string GetFileName(string? filePath)
    {
        if (filePath == null)
            return "??";
        // Backslashes are normalised first so Windows caller paths parse on other platforms; e.g.
        // "C:\\src\\Log.cs" gives "Log".
        return Path.GetFileNameWithoutExtension(filePath.Replace('\\', Path.DirectorySeparatorChar));
    }

    /// <summary>
    ///     Default log level depends on the UIPATH_LOG_LEVEL environment variable, if it is set to a non-empty value,
    ///     the default level is Verbose, otherwise the default log level is Off.
    /// </summary>
    private static LogLevel GetLogLevelFromEnvVar()
    {
        try
        {
            var envVal = Environment.GetEnvironmentVariable("UIPATH_LOG_LEVEL");
            if (string.IsNullOrEmpty(envVal))
                return LogLevel.Off;
            return LogLevel.Verbose;
        }
        catch (Exception)
        {
            return LogLevel.Off;
        }
    }
}
