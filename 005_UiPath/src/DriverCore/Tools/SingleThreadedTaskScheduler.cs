/*
 * Runs queued tasks one at a time, in order, on a single background thread that consumes a
 * blocking queue. Tasks reach the queue through QueueTask, and inline execution is allowed only on
 * that same thread, so every task this scheduler runs executes there. Dispose, which is also
 * triggered by app domain unload, stops further additions and ends the loop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using UiPath.Driver.Logging.Shared;

namespace UiPath.DriverCore.Tools
{
    internal sealed class SingleThreadedTaskScheduler : TaskScheduler, IDisposable
    {
        private readonly BlockingCollection<Task> _tasks = new BlockingCollection<Task>();
        private Thread _thread;
        private bool _isDisposed;

        public SingleThreadedTaskScheduler()
        {
            // A background thread does not keep the process alive if Dispose is never called.
            _thread = new Thread(ProcessTasks) { IsBackground = true };
            _thread.Start();
            AppDomain.CurrentDomain.DomainUnload += CurrentDomainDomainUnload;
        }

        private void CurrentDomainDomainUnload(object sender, EventArgs e)
        {
            Dispose();
        }

        [ExcludeFromCodeCoverage]
        protected override IEnumerable<Task> GetScheduledTasks() => _tasks.ToArray();

        protected override void QueueTask(Task task) => _tasks.Add(task);

        [ExcludeFromCodeCoverage]
        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued) =>
            Thread.CurrentThread == _thread && TryExecuteTask(task);

        private void ProcessTasks()
        {
            try
            {
                // The enumeration blocks while the queue is empty and ends once adding is
                // completed and the queue is drained.
                foreach (var task in _tasks.GetConsumingEnumerable())
                {
                    try
                    {
                        TryExecuteTask(task);
                    }
                    catch (Exception e)
                    {
                        Log.Error(e.ToString());
                        // Don't shutdown just because of a bad task
                    }
                }
            }
            catch (Exception)
            {
                // Swallow the exception
            }
        }

        public void Dispose()
        {
            if (_isDisposed)
            {
                return;
            }
            _isDisposed = true;
            AppDomain.CurrentDomain.DomainUnload -= CurrentDomainDomainUnload;
            // After CompleteAdding, further Add calls throw InvalidOperationException, so no more
            // tasks can be queued.
            _tasks.CompleteAdding();
            _tasks.Dispose();
        }
    }
}
