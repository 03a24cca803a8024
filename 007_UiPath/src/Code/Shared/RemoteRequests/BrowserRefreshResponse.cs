/*
 * Carries the reply to BrowserRefresh; it adds no fields to BaseHResultResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserRefreshResponse : BaseHResultResponse
    {
    }
}
