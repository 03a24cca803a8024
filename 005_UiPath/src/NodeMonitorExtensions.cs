/*
 * Adds Async-named wrappers to IUiNodeMonitor. The two stop methods return void and just run the
 * synchronous stop call, so they finish before returning and give nothing to await. The two
 * monitor methods run the synchronous registration and return its integer result in an already
 * completed task.
 */
using System.Threading.Tasks;

namespace UiPath
{
    public static class NodeMonitorExtensions
    {
        public static void StopMonitorAsync(this IUiNodeMonitor @this, int monitorId)
        {
            // monitorId is forwarded as given; this wrapper does not check it against any earlier
            // monitor result.
            @this.StopMonitor(monitorId);
        }

        public static void StopMonitoringAsync(this IUiNodeMonitor @this)
        {
            @this.StopMonitoring();
        }

        /// <summary>
        /// Monitor events for the UiNode set in MatchSelectorOnMonitor
        /// </summary>
        public static Task<int> MonitorNativeEventAsync(this IUiNodeMonitor @this, string bstrSelector, string nativeEvent, bool isCollapsable, bool matchSync, bool matchChildren, bool searchInvisibleChildren, string bstrServerUrlForBrowserEvents)
        {
            // All seven arguments pass straight through in the same order. An exception from
            // MonitorNativeEvent is thrown at the call site rather than stored in the task.
            return FromResult(@this.MonitorNativeEvent(bstrSelector, nativeEvent, isCollapsable, matchSync, matchChildren, searchInvisibleChildren, bstrServerUrlForBrowserEvents));
        }

        /// <summary>
        /// Monitor events for the specified UiNode
        /// </summary>
        public static Task<int> MonitorElementNativeEventAsync(this IUiNodeMonitor @this, UiNode targetNode, string nativeEvent, bool isCollapsable, bool matchSync, bool matchChildren, bool searchInvisibleChildren, string bstrServerUrlForBrowserEvents)
        {
            // Same as MonitorNativeEventAsync, except that the target is given as a node instead
            // of a selector string.
            return FromResult(@this.MonitorElementNativeEvent(targetNode, nativeEvent, isCollapsable, matchSync, matchChildren, searchInvisibleChildren, bstrServerUrlForBrowserEvents));
        }

        /// <typeparam name="T">Type of result</typeparam>
        /// <param name="result">The result to return</param>
        private static Task<T> FromResult<T>(T result)
        {
            return Task.FromResult(result);
        }
    }
}
