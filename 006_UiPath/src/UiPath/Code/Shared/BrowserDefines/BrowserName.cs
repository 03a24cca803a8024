/*
 * Numeric browser identifiers, each with an explicit value from 0 to 12. UI_BROWSER_NAME_INVALID
 * is 12, not 0, so a default or zero-initialised BrowserName reads as UI_BROWSER_NAME_IE.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserDefines
{
    /// <summary>
    /// Values must not change, used in version negotiation and tested in unit tests.
    /// </summary>
    [Prefix("Ui", "Idl")]
    [CppAddConversionFromInterop("Ui")]
    internal enum BrowserName
    {
        /// <summary>
        /// Every member has an explicit value, so reordering these lines changes no number.
        /// </summary>
        UI_BROWSER_NAME_IE                       = 0,
        UI_BROWSER_NAME_FF                       = 1,
        UI_BROWSER_NAME_CHROME                   = 2,
        UI_BROWSER_NAME_CHROMIUM_EDGE            = 3,
        UI_BROWSER_NAME_CHROMIUM_BRAVE           = 4,
        UI_BROWSER_NAME_CHROMIUM_VIVALDI         = 5,
        UI_BROWSER_NAME_EDGE                     = 6,
        UI_BROWSER_NAME_UIPATH_MOBILE_BROWSER    = 7,
        UI_BROWSER_NAME_CUSTOM                   = 8,
        UI_BROWSER_NAME_CEF_SHARP_EMBEDDED       = 9,
        UI_BROWSER_NAME_WEB_WIDGET_NATIVE        = 10,
        UI_BROWSER_NAME_SAFARI                   = 11,
        UI_BROWSER_NAME_INVALID                  = 12
    }
}
