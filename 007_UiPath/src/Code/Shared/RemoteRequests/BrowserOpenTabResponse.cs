/*
 * Returns the browser id assigned to the newly opened tab.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserOpenTabResponse : BaseHResultResponse
    {
        public uint NewTabBrowserId { get; set; }
    }
}
