/*
 * Plain request outcome; Fail is 0, so a default value means failure.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum RequestRetCode {
    Fail = 0,
    Success
};
