/*
 * Appends log entries to a per-day UTF-8 text file, with the file name defaulting to the executing
 * assembly's name and the folder to the system temp path. The constructor fills in missing
 * configuration and creates the folder. Each write then opens the file, appends one formatted line
 * and closes it, so the file name is recomputed on every call and moves to a new file when the
 * local date changes. Exceptions in both setup and writing are caught and dropped, so neither
 * reaches the caller.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace UiPath.Driver.Logging.Shared
{
    internal class FileLogConfiguration
    {
        public string FileName { get; set; } = string.Empty;
        public string LogPath { get; set; } = string.Empty;
    }

    internal class FileLogWriter : ILogWriter
    {
        public FileLogWriter() : this(new FileLogConfiguration())
        {
        }

        /// <summary>
        /// The configuration object passed in is changed in place, so after construction the caller
        /// sees the defaulted FileName and LogPath.
        /// </summary>
        public FileLogWriter(FileLogConfiguration fileLogConfig)
        {
            _fileLogConfig = fileLogConfig;
            try
            {
                if (string.IsNullOrWhiteSpace(_fileLogConfig.FileName))
                {
                    _fileLogConfig.FileName = Assembly.GetExecutingAssembly().GetName().Name ?? String.Empty;
                }
                if (string.IsNullOrEmpty(_fileLogConfig.LogPath))
                {
                    _fileLogConfig.LogPath = Path.GetTempPath();
                }

                _fullLogPath = Path.GetFullPath(_fileLogConfig.LogPath);

                if (!Directory.Exists(_fullLogPath))
                {
                    Directory.CreateDirectory(_fullLogPath);
                }
            }
            catch (Exception)
            {
            }
        }

        public void WriteLog(LogEntry entry)
        {
            try
            {
                using (var writer = new StreamWriter(GetLogStream(), encoding: Encoding.UTF8))
                {
                    writer.WriteLine(entry.GetFormattedString(true));
                }
            }
            catch (Exception)
            {
            }
        }

        private string GetLogFileName()
        {
            // Local time gives names of the form four-digit year, two-digit month and two-digit
            // day, then an underscore, the configured FileName and .log.
            var todaysLogFileName = string.Format("{0:yyyy-MM-dd}_{1}.log", DateTime.Now, _fileLogConfig.FileName);
            return Path.Combine(_fullLogPath, todaysLogFileName);
        }

        private FileStream GetLogStream()
        {
            // FileMode.Append creates the file if it is missing and positions at its end; the
            // StreamWriter in WriteLog owns this stream and disposes it.
            return new FileStream(GetLogFileName(), FileMode.Append, FileAccess.Write);
        }

        private FileLogConfiguration _fileLogConfig;
        private string _fullLogPath = string.Empty;
    }
}
