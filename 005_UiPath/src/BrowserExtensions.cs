/*
 * Exposes each synchronous browser operation of IUiBrowser as a Task-returning extension method,
 * so code written against an awaitable API can drive the same browser object. Every method calls
 * its synchronous counterpart on the caller's thread and waits for it to finish. It then wraps the
 * returned value in an already completed task through the private FromResult helper. No state is
 * kept between calls and no work is moved to another thread.
 */
using System.Threading.Tasks;
using UiPath.Driver.Shared;

namespace UiPath
{
    /// <summary>
    /// Browser interface extensions for proxying asynchronous methods.
    /// </summary>
    public static class BrowserExtensions
    {
        /// <summary>
        /// Navigate runs before the task exists, so an exception it throws reaches the caller
        /// directly instead of being stored in a faulted task. Code that awaits at once sees the
        /// same exception either way, but code that only holds the task does not. The same holds
        /// for every wrapper below.
        /// </summary>
        public static Task<IUiBrowser> NavigateAsync(this IUiBrowser @this, string url)
        {
            return FromResult(@this.Navigate(url));
        }

        public static Task<IUiBrowser> CloseAsync(this IUiBrowser @this)
        {
            return FromResult(@this.Close());
        }

        public static Task<IUiBrowser> RefreshAsync(this IUiBrowser @this)
        {
            return FromResult(@this.Refresh());
        }

        public static Task<IUiBrowser> StopAsync(this IUiBrowser @this)
        {
            return FromResult(@this.Stop());
        }

        public static Task<IUiBrowser> GoHomeAsync(this IUiBrowser @this)
        {
            return FromResult(@this.GoHome());
        }

        public static Task<IUiBrowser> GoBackAsync(this IUiBrowser @this)
        {
            return FromResult(@this.GoBack());
        }

        public static Task<IUiBrowser> GoForwardAsync(this IUiBrowser @this)
        {
            return FromResult(@this.GoForward());
        }

        public static Task<IUiBrowser> WaitPageAsync(this IUiBrowser @this, int timeout)
        {
            return FromResult(@this.WaitPage(timeout));
        }

        public static Task<IUiBrowser> ActivateAsync(this IUiBrowser @this)
        {
            return FromResult(@this.Activate());
        }

        public static Task<IUiBrowser> AttachDebuggerAsync(this IUiBrowser @this)
        {
            return FromResult(@this.AttachDebugger());
        }

        public static Task<IUiBrowser> DetachDebuggerAsync(this IUiBrowser @this)
        {
            return FromResult(@this.DetachDebugger());
        }

        public static Task<bool> SupportsDebuggerAsync(this IUiBrowser @this)
        {
            return FromResult(@this.SupportsDebugger());
        }

        /// <summary>
        /// waitForPageLoad defaults to 0 here and is forwarded unchanged, so a caller that omits it
        /// gets whatever TakeScreenShotFullPage does with 0.
        /// </summary>
        public static Task<string> TakeScreenShotFullPageAsync(this IUiBrowser @this, UiScreenshotFormat uiFormat, int waitForPageLoad = 0)
        {
            return FromResult(@this.TakeScreenShotFullPage(uiFormat, waitForPageLoad));
        }

        public static Task<bool> IsBrowserRunningAsync(this IUiBrowser @this)
        {
            return FromResult(@this.IsBrowserRunning());
        }

        public static Task<bool> IsBrowserExtensionInstalledAsync(this IUiBrowser @this)
        {
            return FromResult(@this.IsBrowserExtensionInstalled());
        }

        public static Task<IUiBrowser> OpenTabAsync(this IUiBrowser @this, string url)
        {
            return FromResult(@this.OpenTab(url));
        }

        /// <typeparam name="T">Type of result</typeparam>
        /// <param name="result">The result to return</param>
        private static Task<T> FromResult<T>(T result)
        {
            // The task is already completed when it is returned, so awaiting it continues on the
            // same thread without waiting.
            return Task.FromResult(result);
        }
    }
}
