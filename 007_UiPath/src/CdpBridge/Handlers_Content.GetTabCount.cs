/*
 * Returns the number of pages that the browser currently reports, taken straight from GetAllPages.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<GetTabCountResponse> GetTabCount(BrowserRequestContext<GetTabCountRequest> ctx)
    {
        using var scopeLog = new LogScope("C.GetTabCount");

        var pages = await ctx.Browser.GetAllPages();
        Log.Info($"C.GetTabCount: tab count is {pages.Length}");

        return new GetTabCountResponse { TabCount = pages.Length };
    }
}
