using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading.Tasks;

namespace UiPath.WebAppDotNetHook
{
    internal static class CSharpTools
    {
        /// <summary>
        /// Null when the variable is not set.
        /// </summary>
        public static string GetEnvironmentVariable(string name)
        {
            return Environment.GetEnvironmentVariable(name);
        }

        /// <summary>
        /// Awaits the task for at most the timeout; past it, throws TimeoutException (the task
        /// itself keeps running). A task that fails or is cancelled rethrows its own exception.
        /// </summary>
        public static async Task RunWithTimeout(this Task task, TimeSpan timeout)
        {
            if (await Task.WhenAny(task, Task.Delay(timeout)) != task)
            {
                throw new TimeoutException($"Task did not complete within {timeout.TotalMilliseconds}ms.");
            }
            await task;
        }
    }

    /// <summary>
    /// Debug switches, read from environment variables.
    /// </summary>
    internal static class DebugVars
    {
        public static readonly bool s_EnableScriptTracing = IsSet("UIPATH_WEBAPP_SCRIPT_TRACING");
        public static readonly Lazy<bool> s_EnableBrowserDriverLoggingForFileOutput = new Lazy<bool>(() => IsSet("UIPATH_WEBAPP_DRIVER_FILE_LOGGING"));
        public static readonly Lazy<bool> s_ShouldOpenDevTools = new Lazy<bool>(() => IsSet("UIPATH_WEBAPP_OPEN_DEVTOOLS"));

        private static bool IsSet(string name)
        {
            var value = CSharpTools.GetEnvironmentVariable(name);
            return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// Times a block (using) and logs how long it took when disposed.
    /// </summary>
    internal class PerfCounter : IDisposable
    {
        private readonly string _name;
        private readonly Stopwatch _watch = Stopwatch.StartNew();

        public PerfCounter(string name)
        {
            _name = name;
        }

        public void Dispose()
        {
            _watch.Stop();
            WebAppLogger.Info($"PerfCounter {_name} took {_watch.ElapsedMilliseconds}ms.");
        }
    }

    /// <summary>
    /// Caches what reflection resolved for an object's runtime type, a failed (null) resolution
    /// included, so each type is inspected once.
    /// </summary>
    internal static class SchemaCache<T> where T : class
    {
        private static readonly ConcurrentDictionary<Type, T> s_Cache = new ConcurrentDictionary<Type, T>();

        public static T Get(object obj, Func<object, Type, T> resolve)
        {
            var type = obj.GetType();
            return s_Cache.GetOrAdd(type, t => resolve(obj, t));
        }
    }
}
