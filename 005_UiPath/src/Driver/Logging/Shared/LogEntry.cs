/*
 * Holds the data for one log line and turns it into text. GetFormattedString puts an optional time
 * and process id first, then the thread id, the level letter, the assembly version, the caller
 * location and the message. The process id and the version are read once, into static fields, when
 * the class is first used.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace UiPath.Driver.Logging.Shared
{
    internal struct LogEntry
    {
        public DateTime Timestamp { get; set; }
        public LogLevel Level { get; set; }
        public string Message { get; set; }
        public string FileName { get; set; }
        public int LineNumber { get; set; }
        public string MemberName { get; set; }
    }

    internal static class LogEntryExtensions
    {
        public static string GetFormattedString(this LogEntry entry, bool addTimestampAndPid)
        {
            var currentProcessId = CurrentProcessId;
            var threadPrefix = $"{{{Environment.CurrentManagedThreadId}}}";
            var levelPrefix = $"[{LogEntryExtensions.GetLogLevelPrefix(entry.Level)}]";
            var timestampPrefix = $"[{GetTimestamp(entry)}]";
            var dateTimePrefix = addTimestampAndPid ? $"{timestampPrefix}{currentProcessId}" : string.Empty;
            return $"{dateTimePrefix}{threadPrefix}{levelPrefix}[({LogVersion}) {entry.FileName}.cs:{entry.LineNumber}][{entry.MemberName}] {entry.Message}";
        }

        public static string GetTimestamp(this LogEntry entry)
        {
            // 24-hour clock with milliseconds and no date; the file writer carries the date in the
            // file name.
            return $"{entry.Timestamp:HH:mm:ss.fff}";
        }

        public static string GetLogLevelPrefix(LogLevel logLevel)
        {
            switch (logLevel)
            {
                case LogLevel.Off:
                    return "";
                case LogLevel.Error:
                    return "E";
                case LogLevel.Warning:
                    return "W";
                case LogLevel.Info:
                    return "I";
                case LogLevel.Debug:
                    return "D";
                case LogLevel.Verbose:
                    return "V";
                default:
                    // For an undefined enum value, ToString returns its number, so that number
                    // appears as the prefix.
                    return logLevel.ToString();
            }
        }

        private static string CurrentProcessId = $"[{Process.GetCurrentProcess().Id}]";

        /// <summary>
        /// An assembly without a version gives an empty string and a "() " segment in every line.
        /// </summary>
        private static string LogVersion = Assembly.GetExecutingAssembly().GetName().Version?.ToString() ?? String.Empty;
    }
}
