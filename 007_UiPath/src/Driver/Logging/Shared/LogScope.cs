/*
 * Brackets a block in verbose logs: construction writes an Enter line and Dispose writes an Exit
 * line. Both lines carry a running scope number and the caller's location, so a using statement
 * pairs them. With enablePerformance, the Exit line reports elapsed milliseconds.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace UiPath.Driver.Logging.Shared;

internal class LogScope : IDisposable
{
    private static int s_scopeId;
    private readonly string m_filePath;
    private readonly int m_lineNumber;
    private readonly string? m_memberName;
    private readonly int m_scopeId;
    private readonly string m_scopeLabel;
    private readonly Stopwatch? m_stopWatch;


    public LogScope(string scope = "", bool enablePerformance = false,
        [CallerFilePath] string filePath = "", [CallerLineNumber] int lineNumber = 0,
        [CallerMemberName] string? memberName = "")
    {
        // Wraps with modulo, so after int.MaxValue - 1 the next id is 0 instead of overflowing.
        s_scopeId = (s_scopeId + 1) % int.MaxValue;
        m_scopeId = s_scopeId;
        // A scope "Load" yields the suffix ": <Load)>"; an empty scope adds nothing.
        m_scopeLabel = scope == string.Empty ? string.Empty : ": <" + scope + ")>";
        m_filePath = filePath;
        m_lineNumber = lineNumber;
        m_memberName = memberName;
        Log.Verbose($"({m_scopeId}) Enter{m_scopeLabel}", m_filePath, m_lineNumber, m_memberName);
        if (enablePerformance)
            m_stopWatch = Stopwatch.StartNew();
    }

    public void Dispose()
    {
        m_stopWatch?.Stop();
        // Without a stopwatch the reported time is 0.
        var elapsed = m_stopWatch?.ElapsedMilliseconds ?? 0;
        Log.Verbose($"({m_scopeId}) Exit{m_scopeLabel}. Took: {elapsed} milliseconds.", m_filePath, m_lineNumber,
            m_memberName);
    }
}
