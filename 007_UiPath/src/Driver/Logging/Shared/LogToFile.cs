/*
 * Appends formatted entries to a per-day file in a folder. The constructor fills in defaults (the
 * executing assembly's name and the temp folder) and creates the folder. Each write then opens the
 * file in append mode, writes one line and closes it. Failures in setup and in writing are caught
 * and ignored.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace UiPath.Driver.Logging.Shared;

internal class FileLogConfiguration
{
    public string FileName { get; set; } = string.Empty;
    public string LogPath { get; set; } = string.Empty;
}

internal class FileLogWriter : ILogWriter
{
    private FileLogConfiguration _fileLogConfig;
    private string _fullLogPath = string.Empty;

    public FileLogWriter() : this(new FileLogConfiguration())
    {
    }

    public FileLogWriter(FileLogConfiguration fileLogConfig)
    {
        _fileLogConfig = fileLogConfig;
        try
        {
            // Writes defaults back into the passed configuration object, so the caller's instance
            // sees them too.
            if (string.IsNullOrWhiteSpace(_fileLogConfig.FileName))
                _fileLogConfig.FileName = Assembly.GetExecutingAssembly().GetName().Name ?? string.Empty;
            if (string.IsNullOrEmpty(_fileLogConfig.LogPath))
                _fileLogConfig.LogPath = Path.GetTempPath();
            // If an earlier step throws, this stays empty, and the log file is then resolved
            // against the current directory.
            _fullLogPath = Path.GetFullPath(_fileLogConfig.LogPath);
            if (!Directory.Exists(_fullLogPath))
                Directory.CreateDirectory(_fullLogPath);
        }
        catch (Exception)
        {
        }
    }

    public void WriteLog(LogEntry entry)
    {
        try
        {
            using (var stream = new StreamWriter(GetLogStream(), Encoding.UTF8))
            {
                stream.WriteLine(entry.GetFormattedString(addTimestampAndPid: true));
            }
        }
        catch (Exception)
        {
        }
    }

    private string GetLogFileName()
    {
        // The date is read on every write, so a run spanning midnight moves to a new
        // yyyy-MM-dd_Name.log file for the new day.
        var fileName = $"{DateTime.Now:yyyy-MM-dd}_{_fileLogConfig.FileName}.log";
        return Path.Combine(_fullLogPath, fileName);
    }

    private FileStream GetLogStream()
    {
        return new FileStream(GetLogFileName(), FileMode.Append, FileAccess.Write);
    }
}
