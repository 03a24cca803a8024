/*
 * Carries the reply to CloseApp; it adds no fields to BaseHResultResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class CloseAppResponse : BaseHResultResponse
    {
    }
}
