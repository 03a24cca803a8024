/*
 * Central static logger. Each level method checks the call against EnabledLevel and builds a
 * LogEntry from the message and the compiler-supplied caller file, line and member. It then passes
 * the entry to Write, which stamps the time, fills missing names with "??", truncates long
 * messages and hands the same entry to every registered writer in registration order. The writer
 * list and the level are process-wide static state shared by all callers, with no locking. The
 * starting level comes from the UIPATH_LOG_LEVEL environment variable, and InitLogLevelFromString
 * can change it later.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace UiPath.Driver.Logging.Shared
{
    /// <summary>
    /// Basic Log writer with attachable sink system. This utility starts out with its Writers array empty. In order to output any logs,
    /// <see cref="RegisterWriter"/> must be called at least once. It only exposes <see cref="Log.Info"/>, <see cref="Log.Warning"/>,
    /// <see cref="Log.Error"/>, <see cref="Log.Debug"/> and <see cref="Log.Verbose"/> logging methods.
    /// </summary>
    internal static class Log
    {
        /// <summary>
        /// Sinks in registration order; a writer registered twice receives every entry twice.
        /// </summary>
        private static readonly List<ILogWriter> s_logWriters = new List<ILogWriter>();
        /// <summary>
        /// 10240 characters, the default cap given to MaxMessageSize.
        /// </summary>
        public static readonly int s_MaxMessageSize = 1024 * 10;

        /// <summary>
        /// The level methods compare with &lt;, so a message at level L is written only when
        /// EnabledLevel is numerically at least L.
        /// </summary>
        public static LogLevel EnabledLevel { get; set; } = GetDefaultLogLevel();

        /// <summary>
        /// Null turns truncation off; 0 empties every non-empty message.
        /// </summary>
        public static int? MaxMessageSize { get; set; } = s_MaxMessageSize;

        private static LogLevel GetDefaultLogLevel()
        {
            return GetLogLevelFromEnvVar();
        }

        public static bool IsLoggingEnabled()
        {
            return EnabledLevel != LogLevel.Off;
        }

        /// <summary>
        /// Matching is case-insensitive through ToLower. Unrecognized strings, including "off",
        /// leave EnabledLevel unchanged, and a null argument throws NullReferenceException.
        /// </summary>
        public static void InitLogLevelFromString(string logLevel)
        {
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

        /// <summary>
        /// Adds the given <see cref="ILogWriter"/> to the list of <see cref="ILogWriter"/> objects used to log .
        /// </summary>
        public static void RegisterWriter(ILogWriter writer)
        {
            s_logWriters.Add(writer);
        }

        /// <summary>
        /// Removes all <see cref="ILogWriter"/> objects from the list of sinks used to log.
        /// </summary>
        public static void ClearWriters()
        {
            s_logWriters.Clear();
        }

        #region Internal static logging methods

        internal static void Info(
            string message,
            [CallerFilePath] string filePath = "",
            [CallerLineNumber] int lineNumber = 0,
            [CallerMemberName] string memberName = "")
        {
            // Returns before any LogEntry is built, so a filtered call costs only this comparison,
            // although the caller has already built the message string.
            if (EnabledLevel < LogLevel.Info)
            {
                return;
            }
            Write(new LogEntry
            {
                Level = LogLevel.Info,
                Message = message,
                FileName = GetFileName(filePath),
                LineNumber = lineNumber,
                MemberName = memberName
            });
        }

        internal static void Warning(
            string message,
            [CallerFilePath] string filePath = "",
            [CallerLineNumber] int lineNumber = 0,
            [CallerMemberName] string memberName = "")
        {
            if (EnabledLevel < LogLevel.Warning)
            {
                return;
            }
            Write(new LogEntry
            {
                Level = LogLevel.Warning,
                Message = message,
                FileName = GetFileName(filePath),
                LineNumber = lineNumber,
                MemberName = memberName
            });
        }

        internal static void Error(
            string message,
            [CallerFilePath] string filePath = "",
            [CallerLineNumber] int lineNumber = 0,
            [CallerMemberName] string memberName = "")
        {
            if (EnabledLevel < LogLevel.Error)
            {
                return;
            }
            Write(new LogEntry
            {
                Level = LogLevel.Error,
                Message = message,
                FileName = GetFileName(filePath),
                LineNumber = lineNumber,
                MemberName = memberName
            });
        }

        internal static void Debug(
            string message,
            [CallerFilePath] string filePath = "",
            [CallerLineNumber] int lineNumber = 0,
            [CallerMemberName] string memberName = "")
        {
            if (EnabledLevel < LogLevel.Debug)
            {
                return;
            }
            Write(new LogEntry
            {
                Level = LogLevel.Debug,
                Message = message,
                FileName = GetFileName(filePath),
                LineNumber = lineNumber,
                MemberName = memberName
            });
        }

        internal static void Verbose(
            string message,
            [CallerFilePath] string filePath = "",
            [CallerLineNumber] int lineNumber = 0,
            [CallerMemberName] string memberName = "")
        {
            if (EnabledLevel < LogLevel.Verbose)
            {
                return;
            }
            Write(new LogEntry
            {
                Level = LogLevel.Verbose,
                Message = message,
                FileName = GetFileName(filePath),
                LineNumber = lineNumber,
                MemberName = memberName
            });
        }

        #endregion Internal static logging methods

        private static void Write(LogEntry entry)
        {
            // The time is taken at dispatch, not when the caller built the message.
            entry.Timestamp = DateTime.Now;

            // LogEntry is a struct, so these defaults apply to the local copy that the writers
            // then receive.
            if (entry.FileName == null)
            {
                entry.FileName = "??";
            }
            if (entry.MemberName == null)
            {
                entry.MemberName = "??";
            }
            if (entry.Message != null)
            {
                if (MaxMessageSize.HasValue)
                {
                    // With the default 10240, a 15000-character message is cut to its first 10240
                    // characters; a null message passes through untouched.
                    if (entry.Message.Length > MaxMessageSize.Value)
                    {
                        entry.Message = entry.Message.Substring(0, MaxMessageSize.Value);
                    }
                }
            }
            // Writers run synchronously on the caller's thread, and with no catch here, an
            // exception from one writer stops the loop and reaches the code that logged.
            for (var i = 0; i < s_logWriters.Count; i++)
            {
                s_logWriters[i].WriteLog(entry);
            }
        }

        private static string GetFileName(string filePath)
        {
            if (filePath == null)
            {
                return "??";
            }
            // Backslashes are first turned into the platform separator, so paths captured on
            // Windows still split on other platforms. For example, C:\src\Log.cs gives Log, and
            // the formatters add .cs back.
            return Path.GetFileNameWithoutExtension(filePath.Replace('\\', Path.DirectorySeparatorChar));
        }

        private static LogLevel GetLogLevelFromEnvVar()
        {
            try
            {
                // Any non-empty value enables Verbose, whatever its text; the level name itself is
                // not parsed here.
                var envLevel = Environment.GetEnvironmentVariable("UIPATH_LOG_LEVEL");
                if (string.IsNullOrEmpty(envLevel))
                {
                    return LogLevel.Off;
                }
                else
                {
                    return LogLevel.Verbose;
                }
            }
            catch (Exception)
            {
                // If reading the variable throws, for example through a security exception,
                // logging stays Off.
                return LogLevel.Off;
            }
        }
    }
}
