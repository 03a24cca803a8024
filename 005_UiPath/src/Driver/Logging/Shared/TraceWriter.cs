/*
 * Forwards entries to System.Diagnostics.Trace listeners without the time or process id, mapping
 * errors and warnings to their own Trace methods and Info, Debug and Verbose all to
 * TraceInformation.
 */
using System;
using System.Diagnostics;

namespace UiPath.Driver.Logging.Shared
{
    internal class TraceWriter : ILogWriter
    {
        public void WriteLog(LogEntry entry)
        {
            var formattedString = entry.GetFormattedString(false);

            switch (entry.Level)
            {
                case LogLevel.Info:
                    Trace.TraceInformation(formattedString);
                    break;

                case LogLevel.Warning:
                    Trace.TraceWarning(formattedString);
                    break;

                case LogLevel.Error:
                    Trace.TraceError(formattedString);
                    break;

                case LogLevel.Debug:
                    Trace.TraceInformation(formattedString);
                    break;

                case LogLevel.Verbose:
                    Trace.TraceInformation(formattedString);
                    break;

                default:
                    // Off or any unknown level throws here, and since Log.Write does not catch,
                    // the exception surfaces in the logging call.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
