/*
 * Wraps a named AsyncMutex so callers can hold it in a using block. Acquire waits up to the given
 * timeout but still returns a holder when the lock was not obtained, only logging an error.
 * Disposing the holder disposes the underlying mutex, logging any error instead of throwing.
 */
using System;
using System.Threading.Tasks;
using UiPath.Driver.Logging.Shared;
using UiPath.DriverCore.Tools;

namespace UiPath.DriverCore.CdpBridgeClient.Utils
{
    internal class OpenBrowserMutex : IDisposable
    {
        private AsyncMutex m_asyncMutex;

        private OpenBrowserMutex(AsyncMutex mutex)
        {
            m_asyncMutex = mutex;
        }

        public void Dispose()
        {
            if (m_asyncMutex != null)
            {
                try
                {
                    m_asyncMutex.Dispose();
                }
                catch (Exception e)
                {
                    Log.Error("Failed to release and dispose mutex: " + e.Message);
                }
                // Clearing the field makes repeated Dispose calls do nothing.
                m_asyncMutex = null;
            }
        }

        public static async Task<OpenBrowserMutex> Acquire(string mutexName, int timeoutMs)
        {
            var mutex = new AsyncMutex(mutexName, timeoutMs);
            // Records whether the mutex was handed to the returned wrapper; if an exception
            // happens first, the finally block disposes it here so it is not left open.
            bool mutexReturned = false;
            try
            {
                if (!await mutex.LockAsync())
                {
                    Log.Error($"Failed to acquire mutex {mutexName} within {timeoutMs} ms, continuing anyway");
                }
                mutexReturned = true;
                return new OpenBrowserMutex(mutex);
            }
            catch (Exception e)
            {
                Log.Error("Failed to acquire mutex " + mutexName + ": " + e.Message);
                throw;
            }
            finally
            {
                if (!mutexReturned)
                {
                    Log.Debug("Mutex " + mutexName + " not used, disposing");
                    mutex.Dispose();
                }
            }
        }
    }
}
