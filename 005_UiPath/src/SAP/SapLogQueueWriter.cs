/*
 * Separates log producers from a slow ISapLogMessageWriter. Add puts strings into a blocking
 * queue, and one background thread takes them in order. That thread writes each message with up to
 * retryCountMax attempts, spaced retryIntervalMs apart, and counts successes in WriteCount.
 * Disposal closes the queue for additions, cancels the token and joins the thread before disposing
 * the token source and the queue. Messages still queued at that point are discarded without being
 * written.
 */
using System;
using System.Threading;
using System.Collections.Concurrent;
using UiPath.Driver.Logging.Shared;

namespace UiPath.SAP
{
    internal class SapLogQueueWriter : DisposableBaseThreadSafe
    {
        /// <summary>
        /// The ConcurrentQueue backing keeps messages in first-in, first-out order.
        /// </summary>
        private readonly BlockingCollection<string> _logsQueue = new BlockingCollection<string>(new ConcurrentQueue<string>());
        private readonly Thread _writerThread;
        private readonly CancellationTokenSource _ctSource = new CancellationTokenSource();

        /// <summary>
        /// Only the writer thread updates this count, and both the update and the WriteCount read
        /// go through _writeCountLocker.
        /// </summary>
        private int _writeCount;
        private object _writeCountLocker = new object();

        public SapLogQueueWriter(ISapLogMessageWriter messageWriter, int retryCountMax, int retryIntervalMs)
        {
            // The thread starts inside the constructor, so writing begins immediately. The
            // instance is passed to the static method explicitly.
            this._writerThread = new Thread(() => RunWriterThread(messageWriter, retryCountMax, retryIntervalMs, this));
            this._writerThread.Name = "SapLogQueueWriterThread";
            // As a background thread it does not keep the process alive if the object is never
            // disposed.
            this._writerThread.IsBackground = true;
            this._writerThread.Start();
        }

        public int Count => ExecuteSafeIfDisposed(0, () => _logsQueue.Count);

        public int WriteCount
        {
            get
            {
                lock (this._writeCountLocker)
                {
                    return this._writeCount;
                }
            }
        }

        protected override void OnObjectDisposed()
        {
            Log.Warning("Cannot perform operation, SapLogQueueWriter instance is disposed");
            return;
        }

        /// <summary>
        /// Order matters here. CompleteAdding rejects new messages, Cancel wakes a blocked Take,
        /// and Join waits for the current write, including any pending retry sleep. Only after that
        /// are the token source and queue disposed, so the thread never touches them after
        /// disposal.
        /// </summary>
        protected override void DisposeImpl()
        {
            Log.Info("Send cancellation signal to writer thread and wait to finish");

            // Avoid any new log message to be add exception: "Blocking collection has been marked as complete with regards to additions."
            _logsQueue.CompleteAdding();

            
            // Send cancellation signal NOW

            _ctSource.Cancel();

            // Wait until writer thread finish current write

            _writerThread.Join();

            // Cleanup resources, cancellation token

            this._ctSource.Dispose();

            // Cleanup resources, blocking collection of log messages queue

            this._logsQueue.Dispose();
            
            Log.Info("Exit");
        }

        public void Add(string logMessage)
        {
            ExecuteSafeIfDisposed(() =>
            {
                try
                {
                    Log.Info("Add log message to queue");
                    // After cancellation or CompleteAdding, this call throws. The exception is
                    // caught and logged below, and the message is dropped.
                    _logsQueue.Add(logMessage, this._ctSource.Token);
                }
                catch (Exception ex)
                {
                    Log.Info("Cannot add log message to queue, exception: " + ex.Message);
                }
            });
         
        }

        private static void RunWriterThread(ISapLogMessageWriter messageWriter, int retryCountMax, int retryIntervalMs, SapLogQueueWriter _this)
        {
            Log.Info("Start Log Queue Writer Thread");

            while (!_this._ctSource.Token.IsCancellationRequested)
            {
                try
                {
                    // Take blocks until a message arrives. Cancellation throws
                    // OperationCanceledException, which is caught below, and then the loop
                    // condition ends the loop.
                    string message = _this._logsQueue.Take(_this._ctSource.Token);
                    // With retryCountMax = 3, the attempts are 0, 1 and 2, with at most two sleeps
                    // between them. A value of 0 or less takes the message and drops it without
                    // writing.
                    for (int attempt = 0; attempt < retryCountMax; attempt++)
                    {
                        bool success = messageWriter.Write(message);

                        Log.Info($"Log Message write attempt #{attempt}/{retryCountMax} succeeded={success}");

                        if (success)
                        {
                            lock (_this._writeCountLocker)
                            {
                                _this._writeCount += 1;
                            }
                        }

                        // Exit loop early if:
                        // we successfully wrote a message
                        if (success)
                        {
                            break;
                        }
                        // write/retry operation has been canceled
                        if (_this._ctSource.Token.IsCancellationRequested)
                        {
                            // A cancelled retry abandons the message.
                            break;
                        }
                        // this was the last attempt
                        if (attempt + 1 == retryCountMax)
                        {
                            // Breaking here avoids a useless sleep after the final failed attempt.
                            break;
                        }

                        // Otherwise this is not the last attempt - sleep and retry (hopefully message writer will complete)
                        Thread.Sleep(retryIntervalMs);
                    }
                }
                catch (OperationCanceledException e)
                {
                    Log.Info("Log Writer Thread Cancellation Request Exception: " + e.Message);
                }
                catch (Exception ex)
                {
                    // An exception from the writer abandons the current message, and the loop goes
                    // on to the next one.
                    Log.Info("Log Writer Thread Exception: " + ex.Message);
                }
            }

            Log.Info($"Log Writer Thread Main Loop Exit, isCancellationRequested={_this._ctSource.Token.IsCancellationRequested}");

            // Leftover messages are drained only after CompleteAdding, which happens through
            // disposal. The loop counts down from a snapshot of Count.
            if (_this._logsQueue.IsAddingCompleted)
            {
                // Clean up remaining log messages in queue
                for (int i = _this._logsQueue.Count; i > 0; i--)
                {
                    // Drained items are discarded, not written.
                    _this._logsQueue.TryTake(out string item);
                }
            }

            Log.Info($"Log Writer Thread Exit, logsQueue Count={_this._logsQueue.Count} IsAddingCompleted={_this._logsQueue.IsAddingCompleted}");
        }
    }
}
