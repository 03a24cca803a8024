/*
 * Resolves which tab is active in a given browser window. It takes the window handle from the
 * request and asks the browser for the active page behind that widget window. It then returns that
 * page's id, wrapped as a JSON-serialized HtmlElementIdData, as the tab's custom id.
 */
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.Code.Shared.BrowserRequests;
using UiPath.Code.Shared.NativeHostRequests;
using GetActiveTabIdRequest = UiPath.Code.Shared.NativeHostRequests.GetActiveTabIdRequest;
using GetActiveTabIdResponse = UiPath.Code.Shared.NativeHostRequests.GetActiveTabIdResponse;
using UiPath.CdpBridge.Utils;
using static UiPath.CdpBridge.Services;
using static UiPath.CdpBridge.Tools.LogUtils;
using UiPath.Driver.Logging.Shared;

#pragma warning disable SA1649 // File name should match first type name

namespace UiPath.CdpBridge
{
    internal partial class Handlers_Background
    {
        public async Task<GetActiveTabIdResponse> GetActiveTabId(BrowserRequestContext<GetActiveTabIdRequest> ctx)
        {
            var request = ctx.Request;
            using var activity = new LogScope($"B.GetActiveTabId: hwnd: 0x{request.WindowHandle:x}/{request.WindowHandle}");
            // The handle arrives as a number and is converted to IntPtr for the window lookup. The
            // log line above prints it both in hex and in decimal.
            var hwnd = (IntPtr)request.WindowHandle;

            IPage page = await ctx.Browser.GetActivePageFromWidgetWindowHwnd(hwnd);
            // A null return here becomes a null JSON string from HandleBrowserRequest, so the
            // caller cannot tell a missing page apart from other failures.
            if (page == null)
            {
                Log.Error($"No active page found in window 0x{request.WindowHandle:x}.");
                return null;
            }

            // The custom id is itself a JSON string that is then embedded as a string field in the
            // response JSON.
            var tabCustomId = Json.ObjectToString(new HtmlElementIdData(tabId: page.ID));
            var response = new GetActiveTabIdResponse
            {
                Data = new GetActiveTabResponse
                {
                    TabCustomId = tabCustomId
                }
            };
            Log.Info($"B.GetActiveTabId: return // {tabCustomId} //");
            return response;
        }
    }
}
