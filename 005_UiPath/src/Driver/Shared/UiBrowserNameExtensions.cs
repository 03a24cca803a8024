/*
 * Translates UiBrowserName values into the BrowserType enumeration and into display names through
 * two parallel switches. Both switches list the same cases, so a new UiBrowserName member needs an
 * entry in each or it falls through to Invalid.
 */
using UiPath.Code.Shared.BrowserDefines;

namespace UiPath.Driver.Shared
{
    internal static class UiBrowserNameExtensions
    {
        /// <summary>
        /// Values that are not listed, including any newly added ones, return BrowserType.Invalid
        /// rather than throwing.
        /// </summary>
        public static BrowserType ToBrowserType(this UiBrowserName browserName)
        {
            switch (browserName)
            {
                case UiBrowserName.UiiExplorer: return BrowserType.InternetExplorer;
                case UiBrowserName.UiiFirefox: return BrowserType.Firefox;
                case UiBrowserName.UiiChrome: return BrowserType.Chrome;
                case UiBrowserName.UiiChromiumEdge: return BrowserType.ChromiumEdge;
                case UiBrowserName.UiiChromiumBrave: return BrowserType.ChromiumBrave;
                case UiBrowserName.UiiChromiumVivaldi: return BrowserType.ChromiumVivaldi;
                // UiiEdge and UiiChromiumEdge both map to ChromiumEdge, so the conversion cannot
                // be reversed uniquely for Edge.
                case UiBrowserName.UiiEdge: return BrowserType.ChromiumEdge;
                case UiBrowserName.UiiUiPathMobileBrowser: return BrowserType.UiPathMobileBrowser;
                case UiBrowserName.UiiCustom: return BrowserType.Custom;
                case UiBrowserName.UiiCefSharpEmbedded: return BrowserType.CefSharpEmbedded;
                case UiBrowserName.UiiWebWidgetNative: return BrowserType.WebWidgetNative;
                case UiBrowserName.UiiSafari: return BrowserType.Safari;
                default: return BrowserType.Invalid;
            }
        }

        /// <summary>
        /// Returns a short display string, which can differ from the BrowserType name:
        /// UiiChromiumBrave gives "Brave" while its BrowserType is ChromiumBrave. Unlisted values
        /// return "Invalid".
        /// </summary>
        public static string FriendlyName(this UiBrowserName browserName)
        {
            switch (browserName)
            {
                case UiBrowserName.UiiExplorer: return "InternetExplorer";
                case UiBrowserName.UiiFirefox: return "Firefox";
                case UiBrowserName.UiiChrome: return "Chrome";
                case UiBrowserName.UiiChromiumEdge: return "Edge";
                case UiBrowserName.UiiChromiumBrave: return "Brave";
                case UiBrowserName.UiiChromiumVivaldi: return "Vivaldi";
                // As in ToBrowserType, both Edge names give the same string, "Edge".
                case UiBrowserName.UiiEdge: return "Edge";
                case UiBrowserName.UiiUiPathMobileBrowser: return "UiPathMobileBrowser";
                case UiBrowserName.UiiCustom: return "Custom";
                case UiBrowserName.UiiCefSharpEmbedded: return "CefSharpEmbedded";
                case UiBrowserName.UiiWebWidgetNative: return "WebWidgetNative";
                case UiBrowserName.UiiSafari: return "Safari";
                default: return "Invalid";
            }
        }
    }
}
