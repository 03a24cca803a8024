/*
 * Prints each log entry to the console with timestamp and process id: red for errors, yellow for
 * warnings, the current color for other levels, and nothing for Off.
 */
using System;

namespace UiPath.Driver.Logging.Shared;

internal class ConsoleLogWriter : ILogWriter
{
    public void WriteLog(LogEntry entry)
    {
        var message = entry.GetFormattedString(addTimestampAndPid: true);

        switch (entry.Level)
        {
            case LogLevel.Error:
                WriteWithColor(message, ConsoleColor.Red);
                break;
            case LogLevel.Warning:
                WriteWithColor(message, ConsoleColor.Yellow);
                break;
            case LogLevel.Info:
            case LogLevel.Debug:
            case LogLevel.Verbose:
                Console.WriteLine(message);
                break;
        }
    }

    private static void WriteWithColor(string message, ConsoleColor color)
    {
        Console.ForegroundColor = color;
        Console.WriteLine(message);
        // Resets to white, not to the color used before, so all later console output is white.
        Console.ForegroundColor = ConsoleColor.White;
    }
}
