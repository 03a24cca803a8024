/*
 * Sends entries to System.Diagnostics.Trace without timestamp or process id; Debug and Verbose
 * share the information channel with Info.
 */
using System;

namespace UiPath.Driver.Logging.Shared;

internal class TraceWriter : ILogWriter
{
    public void WriteLog(LogEntry entry)
    {
        var formattedEntry = entry.GetFormattedString(addTimestampAndPid: false);
        switch (entry.Level)
        {
            case LogLevel.Info:
                System.Diagnostics.Trace.TraceInformation(formattedEntry);
                break;
            case LogLevel.Warning:
                System.Diagnostics.Trace.TraceWarning(formattedEntry);
                break;
            case LogLevel.Error:
                System.Diagnostics.Trace.TraceError(formattedEntry);
                break;
            case LogLevel.Debug:
                System.Diagnostics.Trace.TraceInformation(formattedEntry);
                break;
            case LogLevel.Verbose:
                System.Diagnostics.Trace.TraceInformation(formattedEntry);
                break;
            default:
                // Off, and any level without a case, throw here; Log.Write does not catch this, so
                // the exception reaches the code that logged.
                throw new ArgumentOutOfRangeException();
        }
    }
}
