/*
 * Maps a tab id to the handle of the browser window that contains it, looking the page up by id
 * and asking the browser for that page's widget window handle.
 */
using UiPath.CdpBridge.Tools;
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.CdpBridge.Utils;
using static UiPath.CdpBridge.Services;
using UiPath.CdpBridge.Contracts.Browser;
using static UiPath.CdpBridge.Tools.LogUtils;
using UiPath.Driver.Logging.Shared;

#pragma warning disable SA1649 // File name should match first type name

namespace UiPath.CdpBridge
{
    internal partial class Handlers_Background
    {
        public async Task<GetBrowserHwndForTabIdResponse> GetBrowserHwndForTabId(BrowserRequestContext<GetBrowserHwndForTabIdRequest> ctx)
        {
            var request = ctx.Request;
            using var activity = new LogScope($"B.GetBrowserHwndForTabId: tab id: {request.TabId}");

            var page = ctx.Browser.GetPageByID((int)request.TabId);
            // An unknown tab id does not fail the request. The handler still returns a response,
            // with WindowHandle set to 0.
            var hwnd = page == null ? IntPtr.Zero : await ctx.Browser.GetWidgetWindowHwnd(page);

            // IntPtr.ToInt32 throws OverflowException when the handle does not fit in 32 bits.
            // That exception would reach Dispatch, which traces it and returns null.
            int hwndInt = hwnd.ToInt32();
            Log.Info($"B.GetBrowserHwndForTabId: browser window handle: 0x{hwndInt:x}/{hwndInt}");
            var response = new GetBrowserHwndForTabIdResponse
            {
                WindowHandle = hwndInt
            };
            return response;
        }
    }
}
