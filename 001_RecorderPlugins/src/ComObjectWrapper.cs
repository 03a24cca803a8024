using System;

namespace Recorder.Plugins
{
    /// <summary>
    /// Owns a driver object and hands it to its release function once, on dispose.
    /// </summary>
    public class ComObjectWrapper<T> : IDisposable where T : class
    {
        private readonly Func<T, object> _release;

        public ComObjectWrapper(T instance, Func<T, object> release)
        {
            Instance = instance;
            _release = release;
        }

        public T Instance { get; private set; }

        public void Dispose()
        {
            if (Instance != null)
            {
                _release(Instance);
                Instance = null;
            }
        }
    }
}
