/*
 * Navigation results: Fail 0, Success 1 and LocalFileNoAccess 2.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum NavigateReturnCodes {
    Fail = 0,
    Success,
    LocalFileNoAccess
};
