/*
 * Internal flags enum of browser option bits. Each member is a distinct power of two, so members
 * combine with bitwise OR, and zero means no bit is set.
 */
namespace UiPath.Code.Shared.BrowserDefines
{
    using UiPath.CodeGenerator.Annotations.GeneratorSettings;

    [UiPath.CodeGenerator.Annotations.GeneratorSettings.Prefix("Ui", "Idl")]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddConversionFromInterop("Ui")]
    [System.FlagsAttribute()]
    internal enum BrowserFlags
    {
        UI_BROWSER_NO_FLAGS = 0,
        UI_BROWSER_DEFAULT_SESSION = 1,
        UI_BROWSER_PRIVATE = 2,
        UI_BROWSER_HEADLESS = 4,
        UI_BROWSER_NEW_WINDOW = 8,
        UI_BROWSER_NEW_BACKGROUND_TAB = 16,
        UI_BROWSER_NEW_FOREGROUND_TAB = 32,
        UI_BROWSER_USE_WEBDRIVER = 64,
        UI_BROWSER_USE_DEVTOOLS = 128,
    }
}
