using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace UiPath.Driver.Logging.Shared
{
    /// <summary>
    /// Represents a log file scope. Use as:
    /// using(new LogScope(scope: "SomeScope"))
    /// {
    ///     //Logic code here goes here
    /// }
    /// When used, it does log :
    /// -Enter [SomeScope] (when scope parameter is not empty)
    /// - Exit [SomeScope] (when scope parameter is not empty)
    /// Should be always used with using-keyword
    /// </summary>
    internal class LogScope : IDisposable
    {
        /// <summary>
        /// Scope ids are shared across threads without synchronisation; the modulo keeps the
        /// counter from overflowing into negative values.
        /// </summary>
        private static int s_scopeId = 0;

        private readonly string m_filePath;

        private readonly int m_lineNumber;

        private readonly string m_memberName;

        private readonly string m_scopeLabel = "";

        private readonly Stopwatch m_stopWatch;

        private readonly int m_scopeId = 0;

        public LogScope(
            string scope = "",
            bool enablePerformance = false,
            [CallerFilePath] string filePath = "",
            [CallerLineNumber] int lineNumber = 0,
            [CallerMemberName] string memberName = "")
        {
            s_scopeId = (s_scopeId + 1) % int.MaxValue;
            m_scopeId = s_scopeId;
            // An empty label omits the suffix; a null scope is not equal to empty and produces ":
            // <)>".
            m_scopeLabel = scope == string.Empty ? string.Empty : ": <" + scope + ")>";
            m_filePath = filePath;
            m_lineNumber = lineNumber;
            m_memberName = memberName;
            // Enter and exit are logged at verbose level only, with the creating site's caller
            // info on both.
            Log.Verbose($"({m_scopeId}) Enter{m_scopeLabel}", m_filePath, m_lineNumber, m_memberName);

            if (enablePerformance)
            {
                m_stopWatch = Stopwatch.StartNew();
            }
        }

        public void Dispose()
        {
            m_stopWatch?.Stop();
            // Without enablePerformance there is no stopwatch and the duration is reported as 0.
            Log.Verbose($"({m_scopeId}) Exit{m_scopeLabel}. Took: {m_stopWatch?.ElapsedMilliseconds ?? 0} milliseconds.", m_filePath, m_lineNumber, m_memberName);
        }
    }
}
