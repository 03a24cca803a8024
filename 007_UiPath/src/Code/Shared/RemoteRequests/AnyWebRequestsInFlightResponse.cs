/*
 * Answers the in-flight query with a single flag on top of BaseHResultResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class AnyWebRequestsInFlightResponse : BaseHResultResponse
    {
        public bool IsAnyWebRequestsInFlight { get; set; }
    }
}
