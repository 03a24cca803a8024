/*
 * Holds one process-wide composite definition that tries CefSharp before WebView2, and returns
 * that same instance to every caller.
 */
extern alias CefSharpCore;
using Cef = CefSharpCore::CefSharp.Cef;

namespace UiPath.WebAppDotNetHook
{
    internal class BrowserDefRegistry
    {
        private static BrowserDefMultiple browserDef = new BrowserDefMultiple(
            new IBrowserDefinition[] {
                new BrowserDefCefSharp(),
                new BrowserDefWebView2() });

        public static IBrowserDefinition GetBrowserDefinition()
        {
            return browserDef;
        }
    }
}
