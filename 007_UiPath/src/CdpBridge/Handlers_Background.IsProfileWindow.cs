using UiPath.CdpBridge.Tools;
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

#pragma warning disable SA1649 // File name should match first type name

namespace UiPath.CdpBridge
{
    internal partial class Handlers_Background
    {
        /// <summary>
        /// The browser this CdpBridge started runs one profile (its user data folder), so a window
        /// is from that profile when it is one of the browser process's windows.
        /// </summary>
        public Task<IsProfileWindowResponse> IsProfileWindow(BrowserRequestContext<IsProfileWindowRequest> ctx)
        {
            var request = ctx.Request;
            using var scope = new LogScope($"B.IsProfileWindow: hwnd: 0x{request.WindowHandle:x}/{request.WindowHandle}");
            var browserWindows = BrowserWindowUtils.GetBrowserWindows(ctx.Browser.BrowserProcessID);
            var response = new IsProfileWindowResponse
            {
                IsWindowFromCurrentProfile = browserWindows.Contains((IntPtr)request.WindowHandle)
            };
            Log.Info($"B.IsProfileWindow: {response.IsWindowFromCurrentProfile}");
            return Task.FromResult(response);
        }
    }
}
