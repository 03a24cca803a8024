using UiPath.ManagedDotNetHook.Shared;

namespace UiPath.ManagedDotNetCoreHook
{
    internal class Hook
    {
        private static HookWrapper _hookObj = null;
        private static readonly object _sync = new object();
        /// <summary>
        /// One wrapper per process; a repeated Initialize reuses it and registers the same callback
        /// pointer again.
        /// </summary>
        public static int Initialize(string str)
        {
            lock (_sync)
            {
                if (_hookObj == null)
                {
                    _hookObj = new HookWrapper(new ManagedExecutionCallback(new DotNetExecutor()));
                    
                }
                return _hookObj.Initialize(str);
            }
        }
        /// <summary>
        /// The wrapper is dropped even when cleanup reports an error, so the next Initialize builds
        /// a new one.
        /// </summary>
        public static int Cleanup(string str)
        {
            lock (_sync)
            {
                // Don't crash on cleanup if there is nothing to clean.
                if (_hookObj == null)
                {
                    return (int)CleanupError.Success;
                }
                int ret = _hookObj.Cleanup(str);
                _hookObj = null;
                return ret;
            }
        }
    }
}
