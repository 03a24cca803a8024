/*
 * Returns the screen width, height and display monitor count as ints, each zero unless set.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class GetRemoteResolutionInfoResponse : BaseRemoteResponse
    {
        public int ScreenWidth { get; set; }
        public int ScreenHeight { get; set; }
        public int NoDisplayMonitors { get; set; }
    }
}
