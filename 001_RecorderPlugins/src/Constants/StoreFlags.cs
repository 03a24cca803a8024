namespace Recorder.Plugins.Constants
{
    public class StoreFlags
    {
        /// <summary>
        /// Key names used as flags; they are string values, not booleans.
        /// </summary>
        public static string DisableDriverPlugin = "DisableDriverPlugin";
        public static string GetInfoFromFocus = "GetInfoFromFocusOnNextEvent";
        public static string GetInfoFromPoint = "GetInfoFromPointOnNextEvent";
        public static string TaskMiningInfoFlags = "TaskMiningInfoFlags";
    }
}
