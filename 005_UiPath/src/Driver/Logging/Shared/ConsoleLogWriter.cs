/*
 * Writes each log entry to the console as one timestamped line, coloring errors red and warnings
 * yellow, and prints nothing for Off or any unknown level.
 */
using System;

namespace UiPath.Driver.Logging.Shared
{
    internal class ConsoleLogWriter : ILogWriter
    {
        public void WriteLog(LogEntry entry)
        {
            var formattedLogEntry = entry.GetFormattedString(true);
            switch (entry.Level)
            {
                case LogLevel.Error:
                    WriteWithColor(formattedLogEntry, ConsoleColor.Red);
                    return;
                case LogLevel.Warning:
                    WriteWithColor(formattedLogEntry, ConsoleColor.Yellow);
                    return;
                case LogLevel.Info:
                case LogLevel.Debug:
                case LogLevel.Verbose:
                    Console.WriteLine(formattedLogEntry);
                    break;
                case LogLevel.Off:
                default:
                    return;
            }
        }

        /// <summary>
        /// Sets the color for one line, then forces it to white instead of restoring the previous
        /// color, so a console whose default color is not white stays white after the first error
        /// or warning.
        /// </summary>
        private static void WriteWithColor(string message, ConsoleColor color)
        {
            Console.ForegroundColor = color;
            Console.WriteLine(message);
            Console.ForegroundColor = ConsoleColor.White;
        }
    }
}
