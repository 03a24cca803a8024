using System.Threading;
using System.Text;
using System;
using System.IO;
using UiPath.Driver.Logging.Shared;

namespace UiPath.SAP
{
    /// <summary>
    /// Appends records to a size-capped file shared across processes. The oldest lines are dropped
    /// once the cap is reached.
    /// </summary>
    internal class SapLogFileWriter : ISapLogMessageWriter
    {
        // Use a named mutex so it works across processes in the same session.
        // Local mutexes are fine unless you need per-user across sessions.
        private static string _mutexGuid = @"Local\SAPSDK_syncro_{1D550048-8F00-4398-AB9E-1D3BE72B68EF}";
        /// <summary>
        /// Milliseconds a Write waits for the cross-process mutex before giving up and returning
        /// false.
        /// </summary>
        private static int _logMutexWaitTimeout = 2000;

        private string _filePath;
        private long _maxFileSize;
        private long _obsoleteChunkSize;
        
        public const long DefaultMaxFileSizeInBytes = 10 * 1024 * 1024; // 10 MB
        public const long DefaultObsoleteChunkSize = 1024 * 1024; // 1 MB
        
        public static string SapLogMutexName => _mutexGuid;

        public SapLogFileWriter(string filePath, long maxFileSize = DefaultMaxFileSizeInBytes, long obsoleteChunkSize = DefaultObsoleteChunkSize)
        {
            _filePath = filePath;
            _maxFileSize = maxFileSize;
            _obsoleteChunkSize = obsoleteChunkSize;

            // Check that obsolete chunk size is at most half of maximum file size,
            if (_obsoleteChunkSize > _maxFileSize / 2 || _obsoleteChunkSize <= 0 || maxFileSize <= 0)
            {
                throw new ArgumentException("Obsolete chunk size must be less than half of maximum log file size.");
            }
        }

        /// <summary>
        /// Static so that every writer in the process shares one handle to the named mutex.
        /// </summary>
        private static readonly Mutex _fileLoggerMutex = new Mutex(false, _mutexGuid);

        private FileStream CreateLogStream()
        {
            return new FileStream(_filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
        }

        /// <summary>
        /// Called with the stream after appending. When the file is at or over the cap, it removes
        /// at least _obsoleteChunkSize bytes from the front, extended to the next newline so no
        /// partial line remains.
        /// </summary>
        private void Cleanup(FileStream fileStream)
        {
            // Check size of file
            FileInfo info = new FileInfo(_filePath);
            if (info.Length < _maxFileSize)
                return;

            // Delete chunk of data and shift down the remanining data up to the end of file
            // If we hit EOF while scanning for 0xA (end of line), bytesToDelete == _obsoleteChunkSize.
            fileStream.Seek(_obsoleteChunkSize, SeekOrigin.Begin);

            int nextChar = -1;
            do
            {
                nextChar = fileStream.ReadByte();
            } while (nextChar != -1 && nextChar != (byte)'\n');

            // Position lies just past the newline. For example, with a 1 MB chunk and a newline 40
            // bytes later, 1,048,616 bytes go.
            long bytesToDelete = fileStream.Position;
            if (nextChar == -1)
            {
                // No newline found within the obsolete chunk to EOF
                bytesToDelete = _obsoleteChunkSize;
            }

            // Save data at end of the file
            byte[] endOfFileData = new byte[fileStream.Length - bytesToDelete];
            fileStream.Seek(bytesToDelete, SeekOrigin.Begin);
            fileStream.Read(endOfFileData, 0, endOfFileData.Length);

            // Write data at end of the file to beginning
            fileStream.Seek(0, SeekOrigin.Begin);
            fileStream.Write(endOfFileData, 0, endOfFileData.Length);

            // Truncate file
            fileStream.SetLength(endOfFileData.Length);
        }

        /// <summary>
        /// Returns false on mutex timeout or any exception. The exception is logged, not rethrown.
        /// </summary>
        public bool Write(string logMessage)
        {
            bool mutexAcquired = false;

            try
            {
                // Try acquiring the mutex with a timeout to avoid deadlocks
                try
                {
                    if (_fileLoggerMutex.WaitOne(_logMutexWaitTimeout))
                    {
                        mutexAcquired = true;
                    }
                    else
                    {
                        Log.Warning("Cannot acquire sap log mutex.");
                        return false;
                    }
                }
                catch (AbandonedMutexException e)
                {
                    // Previous owner crashed without releasing; we now own it
                    Log.Error("Mutex was abandoned: " + e.Message);
                    // Continue; we still own the mutex and must release it later
                    mutexAcquired = true;
                }

                // FileStream cannot create missing directories, so the parent directory is created
                // first.
                if (!File.Exists(_filePath))
                {
                    // If file doesn't exist, create the file with path
                    string dir = Path.GetDirectoryName(_filePath);
                    if (dir != null) Directory.CreateDirectory(dir);
                }

                // Open the log file
                using (FileStream fileStream = CreateLogStream())
                {
                    // Seek end of file
                    fileStream.Seek(0, SeekOrigin.End);

                    // Convert log message string to byte array (UTF-8)
                    byte[] message = new UTF8Encoding(true).GetBytes(logMessage);

                    // A message larger than the trim chunk is refused. The throw is caught below
                    // and Write returns false.
                    if (message.Length > _obsoleteChunkSize)
                    {
                        throw new ArgumentException($"Log message size to large. There must be at most {_obsoleteChunkSize} bytes.");
                    }

                    // Write message to the end of file
                    fileStream.Write(message, 0, message.Length);
                    // Trimming runs after the append, so the file may briefly exceed the cap by
                    // one message.
                    Cleanup(fileStream);
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                return false;
            }
            finally
            {
                // CRITICAL: never return without releasing if we own it
                if (mutexAcquired)
                {
                    _fileLoggerMutex.ReleaseMutex();
                }
            }
        }
    }
}
