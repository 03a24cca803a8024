/*
 * Returns the id of the cloned browser as an unsigned BrowserCloneId.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserCloneResponse : BaseHResultResponse
    {
        public uint BrowserCloneId { get; set; }
    }
}
