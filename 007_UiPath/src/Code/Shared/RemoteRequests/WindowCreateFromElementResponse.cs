/*
 * Returns the unsigned id of the window created from an element.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class WindowCreateFromElementResponse : BaseHResultResponse
    {
        public uint WindowId { get; set; }
    }
}
