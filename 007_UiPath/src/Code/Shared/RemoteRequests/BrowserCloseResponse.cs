/*
 * Carries the reply to BrowserClose; it adds no fields to BaseHResultResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserCloseResponse : BaseHResultResponse
    {
    }
}
