/*
 * Tree path expansion results; Success is 0 and RetryAfterExpandNode is 5.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum HtmlTreeExpandPathResult
{
    Success,
    Failure,
    NotSupported,
    PathNotFound,
    NodeExpandFailure,
    RetryAfterExpandNode
};
