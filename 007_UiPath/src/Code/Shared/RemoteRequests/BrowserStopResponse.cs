/*
 * Carries the reply to BrowserStop; it adds no fields to BaseHResultResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserStopResponse : BaseHResultResponse
    {
    }
}
