/*
 * Carries the reply to BrowserNavigate; it adds no fields to BaseHResultResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserNavigateResponse : BaseHResultResponse
    {
    }
}
