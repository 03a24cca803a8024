using System;
using System.Linq;

namespace UiPath.WebAppDotNetHook
{
    /// <summary>
    /// CefSharp browser controls (WinForms or WPF), recognised by the CefSharp.IWebBrowser
    /// interface they implement, whatever CefSharp version the app ships.
    /// </summary>
    internal class BrowserDefCefSharp : BrowserDefBase
    {
        private const string CefSharpAssemblyName = "CefSharp";
        private const string WebBrowserInterfaceName = "CefSharp.IWebBrowser";

        /// <summary>
        /// True once a CefSharp assembly is loaded in the process.
        /// </summary>
        public override bool ProcessCouldContainBrowsers()
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetName().Name)
                .Any(n => n == CefSharpAssemblyName || n.StartsWith(CefSharpAssemblyName + "."));
        }

        public override bool Matches(IVisual element)
        {
            return element?.RawElement?.GetType().GetInterface(WebBrowserInterfaceName) != null;
        }

        protected override IBrowser CreateBrowserInternal(IVisual element, string id)
        {
            return new BrowserCefSharp(element, id);
        }
    }

    /// <summary>
    /// WebView2 controls: this build holds no WebView2 browser, so the definition matches nothing
    /// and the registry falls through to it without effect.
    /// </summary>
    internal class BrowserDefWebView2 : BrowserDefBase
    {
        public override bool ProcessCouldContainBrowsers()
        {
            return false;
        }

        public override bool Matches(IVisual element)
        {
            return false;
        }

        protected override IBrowser CreateBrowserInternal(IVisual element, string id)
        {
            return null;
        }
    }
}
