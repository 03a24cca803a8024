using System;
using System.Runtime.CompilerServices;

namespace UiPath.Driver.Logging.Shared
{
    /// <summary>
    /// Logs exceptions at error level; only the first inner exception is traced, deeper nested ones
    /// are not walked.
    /// </summary>
    internal static class ExceptionExtensions
    {
        /// <summary>
        /// Trace the <paramref name="ex"/> at error level by logging, for the exception and its inner exception, their messages and stack traces, respectively.
        /// </summary>
        /// <param name="ex">The exception whose information to be traced in the logs</param>
        /// <param name="logStackTrace">For each exception encountered, also log its stacktrace, if any.</param>
        /// <param name="filePath">File path</param>
        /// <param name="lineNumber">Line number of trace</param>
        /// <param name="memberName">Calling member name</param>
        public static void Trace(this Exception ex,
            bool logStackTrace = true,
            [CallerFilePath] string filePath = "",
            [CallerLineNumber] int lineNumber = 0,
            [CallerMemberName] string memberName = "")
        {
            // All lines reuse the caller's file, line and member so they point at the throw site's
            // handler, not at this helper.
            Log.Error("Exception message: " + ex.Message, filePath, lineNumber, memberName);
            if (logStackTrace)
            {
                // StackTrace can be null for an exception that was never thrown, which yields the
                // bare prefix.
                Log.Error("Exception stacktrace: " + ex.StackTrace, filePath, lineNumber, memberName);
            }

            if (ex.InnerException != null)
            {
                Log.Error("InnerException message: " + ex.InnerException.Message, filePath, lineNumber, memberName);
                if (logStackTrace)
                {
                    Log.Error("InnerException stacktrace: " + ex.InnerException.StackTrace, filePath, lineNumber, memberName);
                }
            }
        }

        /// <summary>
        /// Prepends <paramref name="message"/> to the exception information then calles <see cref="Trace"/>
        /// </summary>
        /// <param name="ex">The exception whose information to be traced in the logs</param>
        /// <param name="message">Context message to prepend</param>
        /// <param name="logStackTrace">For each exception encountered, also log its stacktrace, if any.</param>
        /// <param name="filePath">File path</param>
        /// <param name="lineNumber">Line number of trace</param>
        /// <param name="memberName">Calling member name</param>
        public static void Trace(this Exception ex,
            string message,
            bool logStackTrace = true,
            [CallerFilePath] string filePath = "",
            [CallerLineNumber] int lineNumber = 0,
            [CallerMemberName] string memberName = "")
        {
            // The context message is logged first so it precedes the exception details in the
            // output.
            Log.Error(message, filePath, lineNumber, memberName);
            // Caller info is passed explicitly; omitting it would record this method as the
            // source.
            Trace(ex, logStackTrace, filePath, lineNumber, memberName);
        }
    }
}
