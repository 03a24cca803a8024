/*
 * Reports whether the request's tab is the active one in its own browser window. It looks up the
 * window that hosts the page, asks which page is active in that window and compares ids. Success
 * means active; Fail is returned both when the tab is inactive and when no active page can be
 * found.
 */
using UiPath.Code.Shared.BrowserRequests;

using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<IsBrowserTabActiveResponse> IsBrowserTabActive(PageRequestContext<IsBrowserTabActiveRequest> ctx)
    {
        using var scopeLog = new LogScope("C.IsBrowserTabActive");

        // Find the host browser window
        var browserWindowHwnd = await ctx.Browser.GetWidgetWindowHwnd(ctx.Page);

        // Get the active page in the host window
        var activePage = await ctx.Browser.GetActivePageFromWidgetWindowHwnd(browserWindowHwnd);
        if (activePage == null)
        {
            Log.Error($"C.IsBrowserTabActive: No active page found.");
            return new IsBrowserTabActiveResponse(RequestRetCode.Fail);
        }

        // See if the (operated) tab is currently active
        var isActive = activePage?.ID == ctx.Page.ID;
        Log.Info($"C.IsBrowserTabActive: page with ID {ctx.Page.ID} is active: {isActive} (hwnd 0x{browserWindowHwnd:x})");

        return new IsBrowserTabActiveResponse(isActive ? RequestRetCode.Success : RequestRetCode.Fail);
    }
}
