/*
 * Answers the disabled-state query with a single boolean on BaseRemoteResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class HasDisabledStateResponse : BaseRemoteResponse
    {
        public bool HasDisabledState { get; set; }
    }
}
