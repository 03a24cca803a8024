namespace UiPath.Code.Shared.BrowserDefines
{
    using UiPath.CodeGenerator.Annotations.GeneratorSettings;

    [UiPath.CodeGenerator.Annotations.GeneratorSettings.Prefix("Ui", "Idl")]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddConversionFromInterop("Ui")]
    internal enum BrowserName
    {
        /// <summary>
        /// Numbered from 0, so here 0 is Internet Explorer, not an unset value. EDGE is the older
        /// non-Chromium Edge, apart from CHROMIUM_EDGE.
        /// </summary>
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
        
        /// <summary>
        /// An upper bound for range checks. A valid name is below this value, and any new browser
        /// must go before it so that it stays last.
        /// </summary>
        UI_BROWSER_NAME_INVALID = 12, // Keep always this value as last - NOT INVALID Uninitialized engine type!!! This is just the scope of the type to not enter in allowed range
    }
}
