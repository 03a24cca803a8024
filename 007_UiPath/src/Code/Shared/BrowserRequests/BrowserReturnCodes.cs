/*
 * Lists browser request result codes. FAIL is 0 and each later member counts up by one, so SUCCESS
 * is 1 and TIMEOUT is 11.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum BrowserReturnCodes {
    FAIL = 0,
    SUCCESS,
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
