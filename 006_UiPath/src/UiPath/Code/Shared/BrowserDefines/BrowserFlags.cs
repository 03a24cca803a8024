/*
 * Bit flags for a new-tab browser request. Each member is its own bit, so options combine with
 * bitwise OR; for example UI_BROWSER_PRIVATE | UI_BROWSER_NEW_WINDOW gives 0x0A.
 * UI_BROWSER_NO_FLAGS is the empty set.
 */
using System;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserDefines
{
    /// <summary>
    /// Used as flags for the NewTab browser control call.
    /// 1 << 0, 1 << 1, 1 << 2, ...
    /// </summary>
    [Prefix("Ui", "Idl")]
    [CppAddConversionFromInterop("Ui")]
    [Flags]
    internal enum BrowserFlags
    {
        UI_BROWSER_NO_FLAGS          = 0,
        UI_BROWSER_DEFAULT_SESSION   = 0x00000001,
        UI_BROWSER_PRIVATE           = 0x00000002,
        UI_BROWSER_HEADLESS          = 0x00000004,
        UI_BROWSER_NEW_WINDOW        = 0x00000008,
        UI_BROWSER_NEW_BACKGROUND_TAB  = 0x00000010,
        UI_BROWSER_NEW_FOREGROUND_TAB  = 0x00000020,
        UI_BROWSER_USE_WEBDRIVER     = 0x00000040,
        UI_BROWSER_USE_DEVTOOLS      = 0x00000080,
    }
}
