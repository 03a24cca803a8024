/*
 * Carries the reply to BrowserWaitPage; it adds no fields to BaseHResultResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserWaitPageResponse : BaseHResultResponse
    {
    }
}
