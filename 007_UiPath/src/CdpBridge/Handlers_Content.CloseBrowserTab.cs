/*
 * Closes the tab that the request resolved to and, if it was the browser's only tab, asks the
 * application to shut down.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<CloseBrowserTabResponse> CloseBrowserTab(PageRequestContext<CloseBrowserTabRequest> ctx)
    {
        var req = ctx.Request;
        using var scopeLog = new LogScope($"C.CloseBrowserTab: tab id: {req.TabId}");

        // The count is taken before closing. A count of 1 means that no page is left once this one
        // is closed.
        var pages = await ctx.Browser.GetAllPages();
        var nrTabsBefore = pages.Length;
        Log.Verbose($"C.CloseBrowserTab: Closing 1 tab from {nrTabsBefore}");

        await ctx.Page.Close();
        if (nrTabsBefore == 1)
            _ = Task.Run(CdpBridge.Services.SignalAppShutdown);
        return new CloseBrowserTabResponse { RetCode = RequestRetCode.Success };
    }
}
