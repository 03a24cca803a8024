using System.Drawing;
using UiPath.Code.Shared.BrowserDefines;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using Point = System.Windows.Point;

namespace UiPath.Code.Shared.BrowserDefines
{
    /// <summary>
    /// Process name values are driven by OS specifics.
    /// On windows use the executable name. On mac the GetActiveProcessName (see BrowserUtils.cpp)
    /// order does matter : we want to show the browser name prior to the profile window name.
    /// Used by message pipe as well.
    /// </summary>
    [GeneratorIgnore]
    internal static class BrowserProcessName
    {
        public const string InternetExplorer = "iexplore.exe";
        public const string Firefox = "firefox.exe";
        public const string Chrome = "chrome.exe";
        public const string ChromeOnMac = "Chrome";
        public const string ChromiumEdge = "msedge.exe";
        public const string ChromiumBrave = "brave.exe";
        public const string ChromiumVivaldi = "vivaldi.exe";
        public const string UiPathMobileBrowser = "uipath.mobileautomation.deviceinteraction.exe";
        // these 5: We don't have executable names for these browsers, these are always embedded
        public const string Custom = "custom_browser";
        /// <summary>
        /// Several members share the empty value, so mapping this value back to a browser cannot
        /// tell them apart.
        /// </summary>
        public const string CefSharpEmbedded = "";
        public const string WebWidgetNative = "";
        public const string ChromiumCustom = "";
        public const string Safari = "Safari";
    }
    
    /// <summary>
    /// Keep strongly in sync with table in BrowserUtils.cpp!!!
    /// </summary>
    [CppAddConversionFromInterop("Ui")]
    internal enum BrowserType
    {
        /// <summary>
        /// These values are numbered by position and must match the table named above. Add new
        /// types just before Count.
        /// </summary>
        Invalid = 0,
        InternetExplorer,
        Firefox,
        Chrome,
        ChromiumEdge,
        ChromiumBrave,
        ChromiumVivaldi,
        UiPathMobileBrowser,
        Custom,
        CefSharpEmbedded,
        WebWidgetNative,
        ChromiumCustom,
        Safari,
        Count
    }
}
