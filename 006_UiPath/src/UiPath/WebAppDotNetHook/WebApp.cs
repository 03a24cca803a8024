/*
 * Gives each thread of a .NET app one object that finds browser controls in the app's own windows
 * and hands out string ids for them. The per-thread instance owns a message pipe whose raw
 * requests go to a RequestHandler; the pipe is started only when the process could contain known
 * browsers. A browser can be found from a screen point, from focus, from an id returned earlier,
 * or by walking every top-level and child window owned by the calling thread. Ids come from a
 * WeakRefObjectIDGenerator, so an id stops resolving once its object has been collected.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using UiPath.Code.Shared.Common;

namespace UiPath.WebAppDotNetHook
{
    internal class WebApp : IWebApp
    {
        /// <summary>
        /// Because the field is thread-static, each thread sees its own instance, and Instance
        /// returns null on any thread that has not called CreateInstance.
        /// </summary>
        [ThreadStatic] // WpfApp supports only one dispatch thread; make sure to have a single thread sync point.
        private static IWebApp s_webAppInstance = null;

        public static IWebApp Instance => s_webAppInstance;

        /// <summary>
        /// Returns an IWebApp object to do queries and control on .Net level of Web based apps over CommandExecutor
        /// </summary>
        /// <returns></returns>
        public static IWebApp CreateInstance()
        {
            if (s_webAppInstance == null)
            {
                s_webAppInstance = new WebApp();
            }

            // This runs on every call, not only after creation, so a repeated CreateInstance asks
            // again for the pipe to be active.
            s_webAppInstance.EnsureMessagingIsActive();
            return s_webAppInstance;
        }

        private readonly MessagePipe _messagePipe;
        /// <summary>
        /// Holds tracked objects through weak references, so issuing an id does not keep a browser
        /// alive.
        /// </summary>
        private readonly WeakRefObjectIDGenerator _browserIdTracker = new WeakRefObjectIDGenerator();
        private readonly RequestHandler _requestHandler = new RequestHandler();
        private bool _isAppCompatible;

        public WebApp()
        {
            // Raw requests arriving on the pipe go to the RequestHandler; WebAppLogger.Logger is
            // read once, at this point.
            _messagePipe = new MessagePipe(_requestHandler.ProcessRawRequest, WebAppLogger.Logger);

            IBrowserDefinition browserDefinition = BrowserDefRegistry.GetBrowserDefinition();

            // Compatibility is worked out once here and cached; the Find methods query the browser
            // definition again instead of reading this field.
            _isAppCompatible = browserDefinition.ProcessCouldContainBrowsers();
            WebAppLogger.Info($"WebApp creation - app is compatible {IsAppCompatible}.");

            EnsureMessagingIsActive();
        }

        public bool IsAppCompatible => _isAppCompatible;

        public void EnsureMessagingIsActive()
        {
            if (IsAppCompatible)
            {
                _messagePipe.EnsureMessagingIsActive();
            }
        }

        /// <summary>
        /// Checks that the process can host browsers, builds framework tools for hWnd, finds the
        /// element at pt that the definition's Matches accepts, and wraps it. Each failure is
        /// logged and mapped to its own code, and browser is non-null only on Success.
        /// </summary>
        public FindBrowserResultCode FindBrowserFromPoint(IntPtr hWnd, Point pt, out IBrowser browser)
        {
            browser = null;
            IBrowserDefinition browserDefinition = BrowserDefRegistry.GetBrowserDefinition();
            if (!browserDefinition.ProcessCouldContainBrowsers())
            {
                WebAppLogger.Error("FindBrowserFromPoint failed - app not compatible with known browsers.");
                return FindBrowserResultCode.AppNotCompatible;
            }

            var tools = FrameworkToolsFactory.CreateTools(hWnd);
            if (tools == null)
            {
                WebAppLogger.Error("FindBrowserFromPoint failed - could not create framework tools.");
                return FindBrowserResultCode.Fail;
            }

            var foundVisualEl = tools.FindElementFromPoint(pt, browserDefinition.Matches);
            if (foundVisualEl == null)
            {
                WebAppLogger.Error("FindBrowserFromPoint failed - no browser found.");
                return FindBrowserResultCode.BrowserNotFound;
            }

            IntPtr elemHWnd = foundVisualEl.GetElementHWnd();
            // The element must be in hWnd itself or in a window that is an ancestor or descendant
            // of it; an element in an unrelated window, such as an open dialog, gives
            // BrowserNotFound.
            if (elemHWnd != hWnd && !Win32NativeHelpers.IsAncestor(hWnd, elemHWnd) && !Win32NativeHelpers.IsAncestor(elemHWnd, hWnd))
            {
                WebAppLogger.Error($"FindBrowserFromPoint failed - found browser is not in the expected window. Is a dialog open? hWnd={hWnd.ToString("X")} elemHWnd={elemHWnd.ToString("X")}");
                return FindBrowserResultCode.BrowserNotFound;
            }

            browser = browserDefinition.CreateBrowser(foundVisualEl);
            if (browser == null)
            {
                WebAppLogger.Error("FindBrowserFromPoint failed - could not create browser instance from visual element.");
                return FindBrowserResultCode.Fail;
            }

            return FindBrowserResultCode.Success;
        }

        /// <summary>
        /// Follows the same steps as FindBrowserFromPoint but starts from the focused element, and
        /// no check ties the found element's window to hWnd.
        /// </summary>
        public FindBrowserResultCode FindBrowserFromFocus(IntPtr hWnd, out IBrowser browser)
        {
            browser = null;
            IBrowserDefinition browserDefinition = BrowserDefRegistry.GetBrowserDefinition();
            if (!browserDefinition.ProcessCouldContainBrowsers())
            {
                WebAppLogger.Error("FindBrowserFromFocus failed - app not compatible with known browsers.");
                return FindBrowserResultCode.AppNotCompatible;
            }

            var tools = FrameworkToolsFactory.CreateTools(hWnd);
            if (tools == null)
            {
                WebAppLogger.Error("FindBrowserFromFocus failed - could not create framework tools.");
                return FindBrowserResultCode.Fail;
            }

            var visualObj = tools.FindElementFromFocus(browserDefinition.Matches);
            if (visualObj == null)
            {
                WebAppLogger.Error("FindBrowserFromFocus failed - no browser found.");
                return FindBrowserResultCode.BrowserNotFound;
            }

            browser = browserDefinition.CreateBrowser(visualObj);
            if (browser == null)
            {
                WebAppLogger.Error("FindBrowserFromFocus failed - could not create browser instance from visual element.");
                return FindBrowserResultCode.Fail;
            }

            return FindBrowserResultCode.Success;
        }

        public FindBrowserResultCode FindBrowserFromId(string browserId, out IBrowser browser)
        {
            using (new PerfCounter("WebApp.FindBrowserFromId"))
            {
                browser = null;

                ObjectID id;
                try
                {
                    id = ObjectID.Parse(browserId);
                }
                catch (Exception ex)
                {
                    WebAppLogger.Error($"FindBrowserFromId failed - browser id={browserId} could not be converted to integer. Reason: {ex}");
                    return FindBrowserResultCode.Fail;
                }

                // Null means either that the id was never issued or that its object was collected;
                // ContainsId below separates the two only for logging.
                object targetBrowser = _browserIdTracker.GetObjectFromId(id);

                if (targetBrowser == null)
                {
                    // The tracker keeps a collected object's entry until a later GetId call scans
                    // the same hash bucket and purges it, so this branch means collected but not
                    // yet cleaned up.
                    if (_browserIdTracker.ContainsId(id))
                    {
                        WebAppLogger.Error("FindBrowserFromId failed - browser with id=" + browserId + " was not found. " +
                                           "_browserIdTracker contains the id, but the visual element was destroyed.");
                    }
                    else
                    {
                        WebAppLogger.Error("FindBrowserFromId failed - browser with id=" + browserId + " was not found. " +
                                           "_browserIdTracker does not contain the given id.");
                    }
                    return FindBrowserResultCode.BrowserNotFound;
                }

                var browserDefinition = BrowserDefRegistry.GetBrowserDefinition();
                // The tracker stores the raw object, so it is wrapped as a visual again before a
                // browser is built; if wrapping fails, the result is BrowserNotFound.
                var visual = FrameworkToolsFactory.CreateVisualFromRaw(targetBrowser);
                if (visual == null)
                {
                    WebAppLogger.Error("FindBrowserFromId failed - raw object browser stored in _browserIdTracker is not compatible with framework tools.");
                    return FindBrowserResultCode.BrowserNotFound;
                }

                browser = browserDefinition.CreateBrowser(visual);
                if (browser == null)
                {
                    WebAppLogger.Error("FindBrowserFromId failed - could not create browser instance from visual element.");
                    return FindBrowserResultCode.Fail;
                }

                return FindBrowserResultCode.Success;
            }
        }

        public string GetObjectId(object obj)
        {
            // A live object keeps the same id across calls. Null is returned for a null object, or
            // for a new object once id generation has wrapped around; firstTime is ignored.
            if (_browserIdTracker.GetId(obj, out var id, out bool firstTime))
            {
                return id.ToString();
            }
            else
            {
                return null;
            }
        }

        public string GetMessagingEndpointName()
        {
            return _messagePipe.PipeEndpointName;
        }

        /// <summary>
        /// Scans each top-level window of the current process and all of its child windows, but
        /// keeps only windows owned by the calling thread, and collects every browser found. An
        /// empty list means none were found.
        /// </summary>
        public List<IBrowser> FindAllBrowsersInApp()
        {
            using (new PerfCounter("WebApp.FindAllBrowsersInApp"))
            {
                uint targetPid = Win32Native.GetCurrentProcessId();
                uint tid = Win32Native.GetCurrentWin32ThreadId();

                var topLevelWnds = Win32NativeHelpers.GetProcessTopLevelWindows(targetPid);

                var searchRes = new FindAllBrowsersResult();
                searchRes.TargetThreadId = tid;
                // A GCHandle lets the managed result travel through EnumChildWindows as an IntPtr;
                // it is freed in finally even if a scan throws.
                GCHandle handle = GCHandle.Alloc(searchRes);

                try
                {
                    foreach (var wnd in topLevelWnds)
                    {
                        // The top-level window is checked directly, since EnumChildWindows visits
                        // only its children.
                        FindBrowsersInWindow(wnd, searchRes);
                        Win32Native.EnumWindowsProc childProc = new Win32Native.EnumWindowsProc(FindBrowsersInWindowProc);
                        Win32Native.EnumChildWindows(wnd, childProc, GCHandle.ToIntPtr(handle));
                    }
                }
                finally
                {
                    handle.Free();
                }

                return searchRes.Browsers;
            }
        }

        /// <summary>
        /// Native callback: recovers the shared result from lParam and returns
        /// FindBrowsersInWindow's answer, which is always true, so enumeration continues.
        /// </summary>
        static bool FindBrowsersInWindowProc(IntPtr hWnd, IntPtr lParam)
        {
            var searchResRef = GCHandle.FromIntPtr(lParam);
            var searchRes = searchResRef.Target as FindAllBrowsersResult;
            return FindBrowsersInWindow(hWnd, searchRes);
        }

        /// <summary>
        /// State for one FindAllBrowsersInApp walk: browsers found so far, tools windows already
        /// scanned, and the only thread whose windows count.
        /// </summary>
        private class FindAllBrowsersResult
        {
            public List<IBrowser> Browsers { get; set; } = new List<IBrowser>();
            public HashSet<IntPtr> VisitedVisualTreeWnds { get; set; } = new HashSet<IntPtr>();
            public uint TargetThreadId { get; set; }
        }

        /// <summary>
        /// Appends the browsers found in one window to res. Every path returns true, including
        /// skips, so window enumeration never stops early.
        /// </summary>
        static bool FindBrowsersInWindow(IntPtr hWnd, FindAllBrowsersResult res)
        {
            WebAppLogger.Info("FindBrowsersInWindow - start processing hWnd=" + hWnd.ToString("X"));

            // The window which hosts the other windows may be in another
            // process. Filter out all windows which are not in the same
            // thread.
            uint windowTid = Win32Native.GetWindowThreadProcessId(hWnd, out _);
            if (windowTid != res.TargetThreadId)
            {
                WebAppLogger.Info($"FindBrowsersInWindow - hwnd={hWnd.ToString("X")} was filtered because tid={windowTid} != TargetTid={res.TargetThreadId}.");
                return true;
            }

            IBrowserDefinition browserDef = BrowserDefRegistry.GetBrowserDefinition();
            var tools = FrameworkToolsFactory.CreateTools(hWnd);
            if (tools == null)
            {
                WebAppLogger.Info("FindBrowsersInWindow - could not create framework tools for hwnd=" + hWnd.ToString("X") + ".");
                return true;
            }

            // We know the window is in the same thread (see aboe), but
            // "primary" window may not be. Filter out all windows which are
            // not in the same thread.
            uint primaryWindowTid = Win32Native.GetWindowThreadProcessId(tools.ToolsWindow, out _);
            if (primaryWindowTid != res.TargetThreadId)
            {
                WebAppLogger.Info($"FindBrowsersInWindow - hwnd={hWnd.ToString("X")} was filtered because toolsWindow={tools.ToolsWindow.ToString("X")} has tid={primaryWindowTid} != TargetTid={res.TargetThreadId}.");
                return true;
            }

            // Several child windows can map to one tools window, so each visual tree is scanned
            // only once per walk.
            if (res.VisitedVisualTreeWnds.Contains(tools.ToolsWindow))
            {
                WebAppLogger.Info("FindBrowsersInWindow - already visited");
                return true;
            }

            // Passed to FindElement; it adds each visual that CreateBrowser accepts to
            // res.Browsers and always returns false, so results reach the caller only through res
            // and FindElement's return value is ignored.
            Func<IVisual, bool> matchFunc = (e) =>
            {
                var b = browserDef.CreateBrowser(e);
                if (b != null)
                {
                    WebAppLogger.Info($"FindBrowsersInWindow - match func found a browser!");
                    res.Browsers.Add(b);
                }
                return false;
            };
            tools.FindElement(matchFunc);
            res.VisitedVisualTreeWnds.Add(tools.ToolsWindow);

            return true;
        }
    }
}
