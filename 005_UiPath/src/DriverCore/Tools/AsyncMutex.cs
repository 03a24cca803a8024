/*
 * Holds a named system mutex from async code by running every wait and release on one dedicated
 * thread, because a Mutex can only be released by the thread that acquired it. LockAsync waits
 * with a timeout and remembers success. Dispose releases the mutex when it is held, then stops
 * that thread and closes the handle. Once disposed, LockAsync returns false.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using UiPath.Driver.Logging.Shared;

namespace UiPath.DriverCore.Tools
{
    internal sealed class AsyncMutex : IDisposable
    {
        private readonly SingleThreadedTaskScheduler _scheduler;
        private readonly Mutex _mutex;
        private readonly int _waitTimeoutMs;
        private bool _acquiredLock;
        private bool _isDisposed;

        public AsyncMutex(string mutexName, int waitTimeoutMs)
        {
            _scheduler = new SingleThreadedTaskScheduler();
            _mutex = new Mutex(false, mutexName);
            _waitTimeoutMs = waitTimeoutMs;
            _acquiredLock = false;
            _isDisposed = false;
        }

        public async Task<bool> LockAsync()
        {
            if (_isDisposed)
            {
                return false;
            }

            // A second call after success returns true at once without waiting again, so the mutex
            // is taken once and released once.
            if (_acquiredLock)
            {
                return _acquiredLock;
            }

            _acquiredLock = await RunOnSingleThreadedScheduler(() =>
            {
                var acquiredLock = false;
                try
                {
                    acquiredLock = _mutex.WaitOne(_waitTimeoutMs);
                }
                catch (AbandonedMutexException e)
                {
                    Log.Error("Mutex was abandoned: " + e.Message);
                    // An abandoned mutex means its previous owner ended without releasing it.
                    // Ownership still passes to this thread, so the lock counts as acquired.
                    acquiredLock = true;

                }

                return acquiredLock;
            });
            return _acquiredLock;
        }

        public void Dispose()
        {
            if (_isDisposed)
            {
                return;
            }
            _isDisposed = true;
            if (_acquiredLock)
            {
                _acquiredLock = false;
                RunOnSingleThreadedScheduler(() =>
                {
                    _mutex.ReleaseMutex();
                    return true;
                }).ConfigureAwait(false).GetAwaiter().GetResult();
            }
            // The release must run before the scheduler is disposed, since it needs the
            // scheduler's thread.
            _scheduler.Dispose();
            _mutex.Dispose();
        }

        private Task<TResponse> RunOnSingleThreadedScheduler<TResponse>(Func<TResponse> action) => Task.Factory.StartNew(() =>
        {
            return action();
        }, CancellationToken.None, TaskCreationOptions.DenyChildAttach, _scheduler);
    }
}
