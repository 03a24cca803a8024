/*
 * Base for disposable objects whose operations must be guarded against disposal from other
 * threads. One lock object serializes Dispose with every call routed through
 * ExecuteSafeIfDisposed. A guarded call therefore either runs to the end before disposal starts,
 * or sees the disposed flag and goes to OnObjectDisposed. Subclasses put their cleanup in
 * DisposeImpl, which runs at most once.
 */
using System;
using UiPath.Driver.Logging.Shared;

namespace UiPath
{
    internal abstract class DisposableBaseThreadSafe : IDisposable
    {
        private readonly object _disposeLock = new object();
        private bool _isDisposed;

        protected DisposableBaseThreadSafe()
        {
        }

        public void Dispose()
        {
            Log.Info("Enter, class=" + GetType().Name);
            // A second Dispose, from any thread, waits here until the first one finishes, then
            // leaves early and does not log the exit line.
            lock (_disposeLock)
            {
                if (_isDisposed)
                {
                    Log.Info("Early exit, is disposed");
                    return;
                }

                // The flag is set before DisposeImpl runs, so any ExecuteSafeIfDisposed call made
                // from inside DisposeImpl takes the disposed branch. Because the lock is reentrant
                // on the same thread, such a call does not deadlock.
                _isDisposed = true;
                DisposeImpl();
            }

            Log.Info("Exit, class=" + GetType().Name);
        }

        protected abstract void DisposeImpl();

        /// <summary>
        /// Throws by default. If an override returns normally, the non-generic guard skips the
        /// action and the generic guard returns resultIfDisposed.
        /// </summary>
        protected virtual void OnObjectDisposed()
        {
            throw new ObjectDisposedException(GetType().Name);
        }

        protected void ExecuteSafeIfDisposed(Action method)
        {
            lock (_disposeLock)
            {
                if (_isDisposed)
                {
                    OnObjectDisposed();
                }
                else
                {
                    // The action runs while the lock is held, so a Dispose from another thread
                    // blocks until it returns.
                    method();
                }
            }
        }

        protected TResult ExecuteSafeIfDisposed<TResult>(TResult resultIfDisposed, Func<TResult> method)
        {
            lock (_disposeLock)
            {
                if (_isDisposed)
                {
                    OnObjectDisposed();
                    return resultIfDisposed;
                }

                return method();
            }
        }
    }
}
