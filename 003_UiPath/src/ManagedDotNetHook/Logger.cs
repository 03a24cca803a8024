using System;
using System.Reflection;

namespace UiPath.ManagedDotNetHook
{
    /// <summary>
    /// Each call goes through GetInstance, which may try to initialize the native import if no
    /// instance exists yet.
    /// </summary>
    public class Logger
    {
        public static void DTError(string msg)
        {
            string outMsg = prefix + msg;
            NativeImport instance = NativeImport.GetInstance();
            // Tracing is skipped when the native import cannot be initialized, so errors logged
            // before the host exports are resolved are lost.
            instance?.Trace(LOG_ERROR, outMsg);
        }

        public static void DTInfo(string msg)
        {
            string outMsg = prefix + msg;
            NativeImport instance = NativeImport.GetInstance();
            instance?.Trace(LOG_INFO, outMsg);
        }

        public static void DTWarning(string msg)
        {
            string outMsg = prefix + msg;
            NativeImport instance = NativeImport.GetInstance();
            instance?.Trace(LOG_WARNING, outMsg);
        }


        private const int LOG_VERBOSE = -1;
        private const int LOG_INFO = 0;
        private const int LOG_WARNING = 1;
        private const int LOG_ERROR = 2;
        private const int LOG_FATAL = 3;
        /// <summary>
        /// Computed once per process; every message is prefixed with the hook's four-part assembly
        /// version.
        /// </summary>
        private static string prefix = "DotNetHook('" + Assembly.GetExecutingAssembly().GetName().Version.ToString(4) + "'):";
    }
}
