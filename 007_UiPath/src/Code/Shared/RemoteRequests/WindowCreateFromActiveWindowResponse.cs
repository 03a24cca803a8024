/*
 * Returns the unsigned id of the window created from the active window.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class WindowCreateFromActiveWindowResponse : BaseHResultResponse
    {
        public uint WindowId { get; set; }
    }
}
