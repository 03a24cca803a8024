/*
 * Focus lookup results; Fail is 0, Success is 1, and the other outcomes follow.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum FromFocusResult
{
    Fail = 0,
    Success,
    NoFocusedElement,
    BrowserSettingsUrl,
    CannotCommunicateWithBrowser
}
