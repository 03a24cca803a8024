/*
 * Result of selecting an HTML range; Success is 0 and every failure is non-zero.
 */
namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum HtmlSelectedRangeResult
    {
        Success = 0,
        Failure,
        InvalidArg,
        NotSupported,
        RangeSelectNotSuported
    }
}
