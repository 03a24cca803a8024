/*
 * Sets up Trace output for the process. Settings come from appsettings.json beside the executable,
 * and the log folder from the second command-line argument. One file listener is attached with the
 * configured level filter. InitLogging must run before anything that copies Trace.Listeners, such
 * as the IPC logging bridge.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using TaskMiningRecorder.Utils;

namespace RecorderBootstraper.Configuration;

public static class LoggingUtils
{
    public const string AppsettingsFileName = "appsettings.json";
    public static SettingsConfig GetSettingsConfig(string fileName)
    {
        try
        {
            // Any read or parse failure, or JSON that yields null, falls back to default settings,
            // so this method never throws.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<SettingsConfig>(
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName))) ?? new SettingsConfig();
        }
        catch
        {
            return new SettingsConfig();
        }
    }

    public const string DefaultLogPath = @"Unified Recorder\Logs";
    public static string GetLogFolderPath(string[]? cliArgs)
    {
        var providedLogPath = cliArgs?.Length > 1 ? cliArgs[1] : DefaultLogPath;

        // Relative paths are placed under %AppData%, so with no second argument the folder becomes
        // %AppData%\Unified Recorder\Logs, while an absolute path such as C:\logs is used
        // unchanged.
        if (!Path.IsPathFullyQualified(providedLogPath))
        {
            providedLogPath = Path.Combine(Environment.ExpandEnvironmentVariables("%AppData%"),
                providedLogPath);
        }

        return providedLogPath;
    }

    public static void InitLogging(string[]args)
    {
        var config = GetSettingsConfig(AppsettingsFileName);

        var logFilePath = "";
        try
        {
            logFilePath = GetLogFolderPath(args);

            Directory.CreateDirectory(logFilePath);

            // The dated file is tried first, and the GUID-suffixed name is the fallback when it
            // cannot be opened.
            var logFiles = new List<string>
            {
                $"{logFilePath}/ur-{DateTime.Now.ToString("yyyy_MM_dd", CultureInfo.InvariantCulture)}.log",
                $"{logFilePath}/ur-" +
                $"{DateTime.Now.ToString("yyyy_MM_dd", CultureInfo.InvariantCulture)}-{Guid.NewGuid()}.log"
            };

            foreach (var logFile in logFiles)
            {
                try
                {
                    var stream = new FileStream(logFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);

                    Trace.Listeners.Add(new TextWriterTraceListener(stream)
                    {
                        Filter = new EventTypeFilter(config.Logging.LogLevel),
                        TraceOutputOptions = TraceOptions.DateTime,
                    });
                    // Stop after the first file that opens so that only one listener is added.
                    break;
                }
                catch (Exception e)
                {
                    Trace.TraceError("Failed to create log file " + logFile + ": " + e.Message);
                }
            }

            SelectorLogger.IsLogEnabled = config.Logging.LogSelectorLatency;
        }
        catch (Exception e)
        {
            Trace.TraceError("Failed to create log file in " + logFilePath + ": " + e.Message);
        }

        // Set even when folder creation failed, so listeners write through immediately.
        Trace.AutoFlush = true;
    }
}
