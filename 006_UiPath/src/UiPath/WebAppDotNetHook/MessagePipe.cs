/*
 * Runs a named-pipe server that receives JSON requests from a client, runs each one on a UI thread
 * through the handler given to the constructor, and writes the handler's JSON reply back.
 * EnsureMessagingIsActive binds the calling thread's dispatcher when the old one has stopped,
 * starts MessageServerLoop on a pool thread if no loop is running, and waits briefly on PipeReady.
 * The loop serves one connection at a time: it reads a whole message, invokes the handler on the
 * dispatcher, replies, disconnects and waits again. DefaultServerPipe and its factory wrap
 * NamedPipeServerStream behind IServerPipe, so a different pipe can be supplied.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;

using UiPath.Common;

namespace UiPath.WebAppDotNetHook
{
    class MessagePipe
    {
        /// <summary>
        /// The dispatcher whose thread runs every request; it is read and replaced only under
        /// UIThreadDispatcherLock because EnsureMessagingIsActive and the pipe loop run on
        /// different threads.
        /// </summary>
        private Dispatcher UIThreadDispatcher { get; set; }
        private Task MessageServerTask { get; set; }
        private Func<string, Task<string>> OnMessageFunc { get; set; }

        private ILogger Log { get; set; }
        private IServerPipeFactory PipeFactory { get; set; }
        /// <summary>
        /// A fresh Guid per instance gives each MessagePipe its own pipe name, which a restarted
        /// loop reuses.
        /// </summary>
        public string PipeEndpointName { get; } = "UiPathWebAppDotNet_Endpoint_" + Guid.NewGuid().ToString();
        private readonly object UIThreadDispatcherLock = new object();

        private static readonly TimeSpan s_UiThreadExecutionTimeout = new TimeSpan(0, 0, 15);

        int PipeReadyTimeoutMs { get; set; } = 3000;
        /// <summary>
        /// Set by the loop while it waits for a client and reset once one connects;
        /// EnsureMessagingIsActive waits on it for up to PipeReadyTimeoutMs to learn that the pipe
        /// exists.
        /// </summary>
        ManualResetEvent PipeReady { get; set; } = new ManualResetEvent(false);

        public MessagePipe(Func<string, Task<string>> msgFunc, ILogger logger, IServerPipeFactory pipeFactory = null)
        {
            OnMessageFunc = msgFunc;
            Log = logger;
            PipeFactory = pipeFactory;
            if (PipeFactory == null)
            {
                PipeFactory = new DefaultServerPipeFactory();
            }
        }

        public void EnsureMessagingIsActive()
        {
            Log.Info($"[WebAppDotNetHook] {nameof(EnsureMessagingIsActive)} - called from {DispatcherLog(Dispatcher.CurrentDispatcher)}. Current UiThreadDispatcher is {DispatcherLog(UIThreadDispatcher)}");
            // The dispatcher is replaced only when its thread has stopped, so a call from another
            // thread while the first UI thread is alive keeps the first one;
            // Dispatcher.CurrentDispatcher binds requests to the calling thread.
            lock (UIThreadDispatcherLock)
            {
                if (!IsThreadRunning(UIThreadDispatcher))
                {
                    Log.Info($"[WebAppDotNetHook] {nameof(EnsureMessagingIsActive)} - previous UI thread is no longer running. Dispatcher updated.");
                    UIThreadDispatcher = Dispatcher.CurrentDispatcher;
                }
            }


            // A loop that is still running is left alone; only a null, completed, faulted or
            // canceled task leads to a new loop.
            if (MessageServerTask != null)
            {
                if (!HasTaskStopped(MessageServerTask))
                {
                    Log.Info($"[WebAppDotNetHook] {nameof(EnsureMessagingIsActive)} - pipe still up and running. Task status:{MessageServerTask.Status.ToString()}");
                    return;
                }
            }

            // Reset before starting, so a Set left over from an earlier loop is not taken as
            // readiness of the new one.
            PipeReady.Reset();

            MessageServerTask = null;
            try
            {
                Log.Info($"[WebAppDotNetHook] Starting {nameof(MessageServerLoop)}");
                MessageServerTask = Task.Run(MessageServerLoop);
            }
            catch (Exception e)
            {
                Log.Error($"[WebAppDotNetHook] failed - could not start {nameof(MessageServerLoop)}. Reason: {e}");
            }

            // A timeout is only logged; the method returns either way, and the loop may still open
            // the pipe later.
            if (PipeReady.WaitOne(PipeReadyTimeoutMs))
                Log.Info($"[WebAppDotNetHook] {nameof(EnsureMessagingIsActive)} - {nameof(PipeReady)} event received.");
            else
                Log.Warning($"[WebAppDotNetHook] {nameof(EnsureMessagingIsActive)} - {nameof(PipeReady)} event timeout. The pipe might still open later on very slow systems.");
       }

        static bool IsThreadRunning(Dispatcher disp)
        {
            var thread = disp?.Thread;
            if (thread == null)
            {
                return false;
            }
            // Any stop, suspend, abort or not-yet-started flag counts as not running, while a
            // background thread blocked in WaitSleepJoin still counts as running.
            return (thread.ThreadState & (ThreadState.StopRequested | ThreadState.SuspendRequested | ThreadState.Unstarted
                | ThreadState.Stopped | ThreadState.Suspended | ThreadState.AbortRequested | ThreadState.Aborted)) == 0;
        }
        static string DispatcherLog(Dispatcher disp)
        {
            return $"ManagedThreadId={(disp?.Thread?.ManagedThreadId)?.ToString() ?? "<null>"} with ThreadState={(disp?.Thread?.ThreadState)?.ToString() ?? "<null>"}";
        }
        bool HasTaskStopped(Task t)
        {
            return t.Status == TaskStatus.RanToCompletion
                || t.Status == TaskStatus.Faulted
                || t.Status == TaskStatus.Canceled;
        }

        // Pipe read/write helpers. When reading, we read message by message utilizing 'IsMessageComplete'.
        public static string ReadMessageFromPipe(IPipe pipe)
        {
            // Dynamically scale buffer to read the full message
            byte[] readBuffer = new byte[0];
            int cumulativeBytesRead = 0;
            do
            {
                int read = 512;
                // Each pass grows the buffer by 512 bytes and reads at the current end; e.g. a
                // 1200-byte message can take reads of 512, 512 and 176 bytes into a 1536-byte
                // buffer, and only the first 1200 bytes are decoded.
                Array.Resize(ref readBuffer, readBuffer.Length + read);
                int local = pipe.Read(readBuffer, cumulativeBytesRead, read);
                cumulativeBytesRead += local;

            } while (pipe.IsMessageComplete == false);

            return Encoding.UTF8.GetString(readBuffer, 0, cumulativeBytesRead);
        }

        public static void WriteMessageToPipe(IPipe pipe, string msg)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(msg);
            // In message mode this single Write arrives as one message, which the reader's
            // IsMessageComplete loop depends on.
            pipe.Write(buffer, 0, buffer.Length);
        }

        // This loop serves a single request (C++ -> C#), during which it blocks the UIThread.
        // -> Do not use message boxes / anything with the UIThread inside this loop ...
        // Uses non-mta thread.
        // Opens a pipe for incoming messages in a loop until the pipe is broken.
        public virtual async Task MessageServerLoop()
        {
            Log.Info($"[WebAppDotNetHook] {nameof(MessageServerLoop)} started!");
            IServerPipe pipeServer = null;

            try
            {
                pipeServer = PipeFactory.Create(PipeEndpointName);

                Log.Info($"[WebAppDotNetHook] Pipe [{PipeEndpointName}] created! Waiting for client connections.");

                // This message loop block is repeated for each widget that attempts to establish communication.
                // That means that every BrowserModeManager class instance
                // (and therefore every widget) uses a separate pipe.
                while (true)
                {
                    PipeReady.Set();
                    pipeServer.WaitForConnection();
                    PipeReady.Reset();

                    try
                    {
                        Log.Info($"[WebAppDotNetHook] Client connected.");

                        string requestJson = ReadMessageFromPipe(pipeServer);
                        Dispatcher dispatcherToRun = null;
                        lock (UIThreadDispatcherLock)
                        {
                            // The dispatcher is copied under the lock, so a concurrent
                            // EnsureMessagingIsActive cannot swap it partway through a request.
                            dispatcherToRun = UIThreadDispatcher;
                        }
                        // The reply stays "error" when the UI thread is gone or the handler fails,
                        // so the client always gets an answer.
                        string resultJson = "error";
                        if (IsThreadRunning(dispatcherToRun))
                        {
                            // InvokeAsync yields a DispatcherOperation whose task completes once
                            // OnMessageFunc has returned its Task<string> on the UI thread.
                            var op = dispatcherToRun.InvokeAsync(() => OnMessageFunc(requestJson));
                            var taskToRun = op.Task;
                            try
                            {
                                // The 15-second limit covers that outer task; the handler's own
                                // task is then awaited through Result with no separate limit.
                                await taskToRun.RunWithTimeout(s_UiThreadExecutionTimeout);
                                resultJson = await op.Task.Result;
                            }
                            catch (Exception e)
                            {
                                Log.Error($"[WebAppDotNetHook] UIThread claimed to be alive but got exception: {e}");
                            }
                        }
                        else
                            Log.Error($"[WebAppDotNetHook] cannot process the request as the current UIThread is no longer alive {DispatcherLog(UIThreadDispatcher)}. It should be updated with the next {nameof(EnsureMessagingIsActive)}.");

                        WriteMessageToPipe(pipeServer, resultJson);
                    }
                    catch (Exception e)
                    {
                        Log.Error($"[WebAppDotNetHook] Pipe comm error! {e}");
                    }

                    // Disconnecting frees the single server instance so the next WaitForConnection
                    // can accept a new client.
                    pipeServer.Disconnect();
                } // Pipe accept loop
            }
            catch (Exception e)
            {
                // Errors outside the per-request block, such as failing to create the pipe or to
                // accept or drop a connection, end the loop; the pipe is disposed, and the next
                // EnsureMessagingIsActive starts a new loop.
                Log.Error($"[WebAppDotNetHook] Pipe error! {e}");
            }
            finally
            {
                pipeServer?.Dispose();
                pipeServer = null;
            }
            Log.Error($"[WebAppDotNetHook] {nameof(MessageServerLoop)} closed.");
        }
    }

    class DefaultServerPipe : IServerPipe
    {
        private System.IO.Pipes.NamedPipeServerStream _pipeServer;
        public bool IsMessageComplete
        {
            get
            {
                return _pipeServer.IsMessageComplete;
            }
        }

        public DefaultServerPipe(string endpointName)
        {
            // A single two-way server instance; message mode makes each Write arrive as a whole
            // message.
            _pipeServer = new System.IO.Pipes.NamedPipeServerStream(
                            pipeName: endpointName,
                            direction: System.IO.Pipes.PipeDirection.InOut,
                            maxNumberOfServerInstances: 1,
                            transmissionMode: System.IO.Pipes.PipeTransmissionMode.Message,
                            options: System.IO.Pipes.PipeOptions.Asynchronous
                            );
        }

        public virtual void Dispose()
        {
            // Nulling the stream makes a second Dispose a no-op; any other member called
            // afterwards throws NullReferenceException.
            _pipeServer?.Dispose();
            _pipeServer = null;
        }

        public virtual void WaitForConnection()
        {
            _pipeServer.WaitForConnection();
        }

        public virtual void Disconnect()
        {
            _pipeServer.Disconnect();
        }

        public virtual int Read(byte[] buffer, int offset, int count)
        {
            return _pipeServer.Read(buffer, offset, count);
        }

        public virtual void Write(byte[] buffer, int offset, int count)
        {
            _pipeServer.Write(buffer, offset, count);

        }
    }

    class DefaultServerPipeFactory : IServerPipeFactory
    {
        public virtual IServerPipe Create(string endpointName)
        {
            return new DefaultServerPipe(endpointName);
        }
    }
}
