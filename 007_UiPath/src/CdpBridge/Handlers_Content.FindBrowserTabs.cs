/*
 * Checks every open tab against an attribute map and returns one search result, with its matching
 * score, for each tab that matches. OpenTabsCount reports all pages, matching or not. Each check
 * is a nested match request sent through the dispatch chain to the page's main frame.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<FindBrowserTabsResponse> FindBrowserTabs(BrowserRequestContext<FindBrowserTabsRequest> ctx)
    {
        var req = ctx.Request;
        using var scopeLog = new LogScope("C.FindBrowserTabs");

        var pages = await ctx.Browser.GetAllPages();
        var res = new FindBrowserTabsResponse { OpenTabsCount = pages.Length };
        var results = new List<WebCtrlSearchResult>();

        // Counts matches only, and is used just to number the log lines.
        var i = 0;
        foreach (var page in pages)
        {
            var tabMatchReq = new BrowserMatchesWithAttributesRequest(req.AttrMap)
            {
                TabId = page.ID,
                FrameId = page.MainFrame.ID
            };
            // A null reply is treated as no match, so that tab is left out of the results without
            // ending the scan.
            var tabMatchResp = await SendRequestToContent<BrowserMatchesWithAttributesRequest, BrowserMatchesWithAttributesResponse>(tabMatchReq);

            if (tabMatchResp != null && tabMatchResp.IsMatch)
            {
                Log.Info($"C.FindBrowserTabs: - [{++i}] matched tab id {page.ID} with score {tabMatchResp.MatchingScore.ObjectToString()}");

                var customId = new HtmlElementIdData(page.ID).ObjectToString();
                var r = new WebCtrlSearchResult { CustomId = customId, MatchScore = tabMatchResp.MatchingScore };

                results.Add(r);
            };
        }

        // Results keep the page order, and the array is empty when nothing matched.
        res.ElementResults = results.ToArray();
        Log.Info($"C.FindBrowserTabs: {res.ElementResults.Length}/{res.OpenTabsCount} tabs found");
        return res;
    }
}
