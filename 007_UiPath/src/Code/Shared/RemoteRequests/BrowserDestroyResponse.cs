/*
 * Replies to BrowserDestroy on BaseRemoteResponse with its own long HResult field.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserDestroyResponse : BaseRemoteResponse
    {
        public long HResult { get; set; }
    }
}
