/*
 * Carries the reply to BrowserSetBrowserData; it adds no fields to BaseHResultResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserSetBrowserDataResponse : BaseHResultResponse
    {
    }
}
