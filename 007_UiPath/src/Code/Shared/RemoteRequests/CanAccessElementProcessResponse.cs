/*
 * Answers the access query with a boolean on BaseRemoteResponse, without the HResult base.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class CanAccessElementProcessResponse : BaseRemoteResponse
    {
        public bool CanAccessElementProcess { get; set; }
    }
}
