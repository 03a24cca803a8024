/*
 * Result of locating an element from focus: Fail is 0, Success is 1, and specific failure reasons
 * follow.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;


namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum FromFocusResult
    {
        Fail = 0,
        Success,
        NoFocusedElement,
        BrowserSettingsUrl,
        CannotCommunicateWithBrowser
    }
}
