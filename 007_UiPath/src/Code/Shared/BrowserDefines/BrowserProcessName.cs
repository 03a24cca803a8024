/*
 * Static string constants for browser process names, whose field names repeat the BrowserType
 * members plus ChromeOnMac. Entries with an extension end in .exe.
 */
namespace UiPath.Code.Shared.BrowserDefines
{
    using UiPath.CodeGenerator.Annotations.GeneratorSettings;

    [GeneratorIgnore]
    static class BrowserProcessName
    {
        public const string InternetExplorer = @"iexplore.exe";
        public const string Firefox = @"firefox.exe";
        public const string Chrome = @"chrome.exe";
        public const string ChromeOnMac = @"Chrome"; //this browser doesn't have file extension
        public const string ChromiumEdge = @"msedge.exe";
        public const string ChromiumBrave = @"brave.exe";
        public const string ChromiumVivaldi = @"vivaldi.exe";
        /// <summary>
        /// UiPathMobileBrowser and Custom use plain literals rather than verbatim @ strings; with
        /// no backslashes the result is the same.
        /// </summary>
        public const string UiPathMobileBrowser = "uipath.mobileautomation.deviceinteraction.exe";
        public const string Custom = "custom_browser";
        public const string CefSharpEmbedded = "";
        public const string WebWidgetNative = "";
        public const string ChromiumCustom = "";
        public const string Safari = @"Safari"; //this browser doesn't have file extension
    }
}
