/*
 * Answers the bring-into-view query with one boolean on BaseRemoteResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class ShouldBringIntoViewResponse : BaseRemoteResponse
    {
        public bool ShouldBringIntoView { get; set; }
    }
}
