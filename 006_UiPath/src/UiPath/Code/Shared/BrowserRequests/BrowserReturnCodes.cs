/*
 * Browser request results. FAIL is 0 and SUCCESS is 1, and the rest count on implicitly, so
 * BROWSER_OUTDATED_FOR_DEBUGGER is 2 and TIMEOUT is 11.
 */
namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum BrowserReturnCodes
    {
        FAIL = 0,
        SUCCESS = 1,
        BROWSER_OUTDATED_FOR_DEBUGGER,
        EXTENSION_OUTDATED_FOR_DEBUGGER,
        BROWSER_DEBUGGER_PROTOCOL_NOT_SUPPORTED,
        ATTACH_DEBUGGER_FAILED,
        DETACH_DEBUGGER_FAILED,
        CANNOT_ATTACH_DEBUGGER_TO_EXTENSION,
        MOUSE_WHEEL_DEBUGGER_NOT_SUPPORTED,
        SIM_CLICK_WITH_NEGATIVE_OFFSET_NOT_SUPPORTED,
        ACCESS_DENIED,
        TIMEOUT
    }
}
