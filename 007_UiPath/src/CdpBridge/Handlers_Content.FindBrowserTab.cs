/*
 * Finds the first tab whose content matches an attribute map and returns a custom id that names
 * that tab. Each page is checked by a nested match request sent through the dispatch chain to the
 * page's main frame.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<FindBrowserTabResponse> FindBrowserTab(BrowserRequestContext<FindBrowserTabRequest> ctx)
    {
        var req = ctx.Request;
        using var scopeLog = new LogScope("C.FindBrowserTab");

        var pages = await ctx.Browser.GetAllPages();

        // Pages are checked in the order GetAllPages returns them. The first match ends the
        // search, so later matching tabs are never examined.
        foreach (var page in pages)
        {
            var tabMatchReq = new BrowserMatchesWithAttributesRequest(req.AttrMap)
            {
                TabId = page.ID,
                FrameId = page.MainFrame.ID
            };
            // A null reply, for example from a missing frame or a failed driver call, is treated
            // as no match and the loop moves to the next page.
            var tabMatchResp = await SendRequestToContent<BrowserMatchesWithAttributesRequest, BrowserMatchesWithAttributesResponse>(tabMatchReq);

            if (tabMatchResp != null && tabMatchResp.IsMatch)
            {
                Log.Info($"C.FindBrowserTab: Matched tab id {page.ID} with {tabMatchResp.MatchingScore.ObjectToString()}");

                // The custom id is built from the page id alone, which is what marks it as a tab
                // rather than an element.
                var customId = new HtmlElementIdData(page.ID).ObjectToString();

                return new FindBrowserTabResponse { CustomId = customId, RetCode = RequestRetCode.Success };
            };
        }

        Log.Error("C.FindBrowserTab: No tabs found");
        // When no page matches, the response carries an empty CustomId and a failure code.
        return new FindBrowserTabResponse { CustomId = "", RetCode = RequestRetCode.Fail };
    }
}
