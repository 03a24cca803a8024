/*
 * Table extraction stage, numbered implicitly Start 0, InProgress 1, End 2.
 */
namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum ExtractTableStatus
    {
        Start,
        InProgress,
        End
    }
}
