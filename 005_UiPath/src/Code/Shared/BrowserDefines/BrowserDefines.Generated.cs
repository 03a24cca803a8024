/*
 * Declares browser options as bit flags, browser identifiers in two numbering schemes, and
 * process-name constants. None of this holds logic, so the numbers themselves are the contract.
 * BrowserName and BrowserType name mostly the same browsers but number them differently, and
 * BrowserFlags members combine by bitwise OR.
 */
namespace UiPath.Code.Shared.BrowserDefines
{
    using UiPath.CodeGenerator.Annotations;
    using System;

    /// <summary>
    /// Each member is its own bit, so options combine: UI_BROWSER_PRIVATE | UI_BROWSER_HEADLESS
    /// gives 0x6, and UI_BROWSER_NO_FLAGS (0) is the empty set.
    /// </summary>
    [GeneratorSettings.Prefix("Ui", "Idl")]
    [GeneratorSettings.CppAddConversionFromInterop("Ui")]
    [Flags]
    internal enum BrowserFlags
    {
        UI_BROWSER_NO_FLAGS = 0,
        UI_BROWSER_DEFAULT_SESSION = 0x1,
        UI_BROWSER_PRIVATE = 0x2,
        UI_BROWSER_HEADLESS = 0x4,
        UI_BROWSER_NEW_WINDOW = 0x8,
        UI_BROWSER_NEW_BACKGROUND_TAB = 0x10,
        UI_BROWSER_NEW_FOREGROUND_TAB = 0x20,
        UI_BROWSER_USE_WEBDRIVER = 0x40,
        UI_BROWSER_USE_DEVTOOLS = 0x80,
    }

    /// <summary>
    /// Numbering here does not match BrowserType: Chrome is 2 here but 3 there, so a plain cast
    /// between the two enums yields a different browser.
    /// </summary>
    [GeneratorSettings.Prefix("Ui", "Idl")]
    [GeneratorSettings.CppAddConversionFromInterop("Ui")]
    internal enum BrowserName
    {
        UI_BROWSER_NAME_IE = 0,
        UI_BROWSER_NAME_FF = 1,
        UI_BROWSER_NAME_CHROME = 2,
        UI_BROWSER_NAME_CHROMIUM_EDGE = 3,
        UI_BROWSER_NAME_CHROMIUM_BRAVE = 4,
        UI_BROWSER_NAME_CHROMIUM_VIVALDI = 5,
        UI_BROWSER_NAME_EDGE = 6,
        UI_BROWSER_NAME_UIPATH_MOBILE_BROWSER = 7,
        UI_BROWSER_NAME_CUSTOM = 8,
        UI_BROWSER_NAME_CEF_SHARP_EMBEDDED = 9,
        UI_BROWSER_NAME_WEB_WIDGET_NATIVE = 10,
        UI_BROWSER_NAME_SAFARI = 11,
        UI_BROWSER_NAME_INVALID = 12,
    }

    /// <summary>
    /// ChromeOnMac and Safari carry no .exe suffix, unlike the Windows executable names beside
    /// them.
    /// </summary>
    [GeneratorSettings.GeneratorIgnore]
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
        public const string Custom = "custom_browser";
        public const string CefSharpEmbedded = "";
        public const string WebWidgetNative = "";
        public const string ChromiumCustom = "";
        public const string Safari = "Safari";
    }    

    /// <summary>
    /// Only Invalid is given a value and each later member counts up by one, so Safari is 12 and
    /// Count is 13, equal to the number of members before it, Invalid included.
    /// </summary>
    [GeneratorSettings.CppAddConversionFromInterop("Ui")]
    internal enum BrowserType
    {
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

        // Always add new browser types before Count
        Count
    }
}
