/*
 * Range selection results; here Success is 0, unlike the codes where 0 means failure.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum HtmlSelectedRangeResult
{
    Success,
    Failure,
    InvalidArg,
    NotSupported,
    RangeSelectNotSuported
};
