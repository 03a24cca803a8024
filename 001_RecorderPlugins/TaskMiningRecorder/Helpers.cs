using System.Runtime.InteropServices;

namespace TaskMiningRecorder
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<T> EmptyIfNull<T>(this IEnumerable<T>? source) => source ?? [];
    }
}

namespace TaskMiningRecorder.Data
{
    /// <summary>
    /// The apps of an allow or deny list, by process name (".exe" and case do not matter).
    /// </summary>
    public class Apps
    {
        public string[]? ProcessNames { get; set; }

        public bool Contains(string processName) =>
            ProcessNames.EmptyIfNull().Any(name => string.Equals(Path.GetFileNameWithoutExtension(name),
                Path.GetFileNameWithoutExtension(processName), StringComparison.OrdinalIgnoreCase));
    }
}

namespace TaskMiningRecorder.Plugins.AppListFilter
{
    public enum AppListMode
    {
        /// <summary>No list: every app is reported.</summary>
        None,
        /// <summary>Only the listed apps are reported.</summary>
        AllowList,
        /// <summary>The listed apps are not reported.</summary>
        DenyList,
    }
}

namespace TaskMiningRecorder.Utils
{
    public static class SelectorLogger
    {
        /// <summary>
        /// Whether selector latency is logged; set from appsettings' LogSelectorLatency.
        /// </summary>
        public static bool IsLogEnabled { get; set; }
    }
}

namespace TaskMiningRecorder.Plugins.WinApiHelpers
{
    public static class User32
    {
        [DllImport("user32.dll", EntryPoint = "SetProcessDPIAware")]
        public static extern bool SetProcessDpiAware();
    }
}
