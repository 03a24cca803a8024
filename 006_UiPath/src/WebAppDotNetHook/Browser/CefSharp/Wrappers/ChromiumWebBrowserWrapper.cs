/*
 * Reaches the underlying browser of an untyped ChromiumWebBrowser control by reflection. It
 * exposes main-frame, frame-lookup and dev-tools access through wrapper objects. Create resolves
 * the control's GetBrowser method into a schema, calls it and wraps the result. Only then does the
 * constructor build the dev-tools and cross-origin wrappers, and any failed step yields null.
 * Frame lookups depend on the cross-origin wrapper, whose absence marks single-frame mode.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UiPath.WebAppDotNetHook;

namespace WebAppDotNetHook.Browser.CefSharp.Wrappers
{
    internal class ChromiumWebBrowserWrapper
    {
        private IBrowserWrapper Browser { get; }
        private IBrowserDevToolsWrapper DevTools { get; }
        private IBrowserCrossOriginWrapper CrossOrigin { get; }

        private ChromiumWebBrowserWrapper(IBrowserWrapper browser)
        {
            this.Browser = browser;
            this.DevTools = new IBrowserDevToolsWrapper(browser);
            this.CrossOrigin = IBrowserCrossOriginWrapper.Create(browser);
        }

        public static ChromiumWebBrowserWrapper Create(object chromiumWebBrowser)
        {
            using (new PerfCounter($"{nameof(ChromiumWebBrowserWrapper)}.{nameof(Create)}"))
            {
                if (chromiumWebBrowser == null)
                {
                    WebAppLogger.Error($"{nameof(ChromiumWebBrowserWrapper)}.{nameof(Create)} failed: null {nameof(chromiumWebBrowser)}.");
                    return null;
                }

                // The schema comes from SchemaCache, which is given Resolve to build it; Resolve
                // logs its own failure, so a null here returns without another log.
                var schema = SchemaCache<ChromiumWebBrowserSchema>.Get(chromiumWebBrowser, ChromiumWebBrowserSchema.Resolve);
                if (schema == null)
                {
                    return null;
                }

                // GetBrowser is invoked with no arguments; its result goes straight to
                // IBrowserWrapper.Create, and a null wrapper makes Create return null.
                var cefBrowser = schema.GetCefBrowserFunc.Invoke(chromiumWebBrowser, new object[] { });
                var browser = IBrowserWrapper.Create(cefBrowser);
                if (browser == null)
                {
                    return null;
                }

                return new ChromiumWebBrowserWrapper(browser);
            }
        }

        public void OpenDevTools() => DevTools.OpenDevTools();
        public IFrameWrapper GetMainFrame() => Browser.GetMainFrame();

        // In case we use Cef Single Frame forwarding mode, all frame related APIs increment frame ids by 1
        // IsModeSingleFrame is used to keep track of the mode
        public bool IsModeSingleFrame() => CrossOrigin == null;
        /// <summary>
        /// Both lookups return null in single-frame mode, since they need the cross-origin wrapper.
        /// </summary>
        public IFrameWrapper GetFrameByIdentifier(object id) => CrossOrigin?.GetFrameByIdentifier(id);
        public List<IFrameWrapper> GetFrames() => CrossOrigin?.GetFrames();

        private class ChromiumWebBrowserSchema
        {
            // Reference
            // https://github.com/cefsharp/CefSharp/blob/4a6c5090767b80cedd75628e44322bb10226aeb3/CefSharp/ChromiumWebBrowser.cs#L627
            // https://github.com/cefsharp/CefSharp/blob/dda889f24fe8036961367bcf606b01bce8db7dc1/CefSharp/ChromiumWebBrowser.cs#L632
            // https://github.com/cefsharp/CefSharp/blob/7c37320d48f0914fe7686226ed3a39cf90ccf750/CefSharp/ChromiumWebBrowser.cs#L647

            const string GetBrowserFuncName = "GetBrowser";
            public MethodInfo GetCefBrowserFunc { get; private set; }

            /// <summary>
            /// Resolves GetBrowser on the control instance through ChromiumShared.GetMethod; a
            /// missing method is logged and gives a null schema.
            /// </summary>
            public static ChromiumWebBrowserSchema Resolve(object chromiumWebBrowser, Type chromiumWebBrowserType)
            {
                MethodInfo GetBrowserFunc = ChromiumShared.GetMethod(chromiumWebBrowser, GetBrowserFuncName);
                if (GetBrowserFunc == null)
                {
                    WebAppLogger.Error($"{nameof(ChromiumWebBrowserSchema)}.{nameof(Resolve)} failed: could not find GetBrowser method.");
                    return null;
                }

                return new ChromiumWebBrowserSchema
                {
                    GetCefBrowserFunc = GetBrowserFunc
                };
            }
        }
    }
}
