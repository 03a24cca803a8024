/*
 * Collects the app's embedded browsers whose attributes match the request, in the order the app
 * lists them, and returns each one's window handle, id, match score and on-screen bounds. Browsers
 * are checked one after another, and the search stops once the requested count is reached.
 */
using System.Threading.Tasks;
using System.Windows;
using Newtonsoft.Json.Linq;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.WebAppDotNetHook
{
    internal static class FindAllBrowsersWithAttributesHandler
    {
        public static async Task<RequestResult<FindAllEmbeddedBrowsersResponse>> Handle(FindAllEmbeddedBrowsersRequest findReq)
        {
            var allBrowsers = WebApp.Instance.FindAllBrowsersInApp();

            var resultBrowsers = new System.Collections.Generic.List<EmbeddedBrowserSearchResult>();
            // The match request is built once and reused for every browser.
            var matchReq = new BrowserMatchesWithAttributesRequest(findReq.AttrMap);
            foreach (var browser in allBrowsers)
            {
                var info = await WebWidgetMatcher.CheckWebWidgetMatch(matchReq, browser);

                // A browser whose check failed or did not match is skipped without logging.
                if (info.Status != RequestResultCode.Success || !info.IsMatch)
                    continue;
                var browserData = browser.GetBrowserPositionData();
                if (browserData == null)
                {
                    WebAppLogger.Info("FindAllBrowsersWithAttributesHandler: Could not get position data for browser. Skipping.");
                    continue;
                }
                resultBrowsers.Add(BrowserAsWebAppSerializableSearchResult(browser, info.MatchingScore, browserData));

                // The limit is checked only after adding, so a MaxElements of zero or less still
                // returns the first match.
                if (resultBrowsers.Count >= findReq.MaxElements)
                    break;
            }

            var ev = new FindAllEmbeddedBrowsersResponse(RequestRetCode.Success, resultBrowsers);
            return new RequestResult<FindAllEmbeddedBrowsersResponse>(ev);
        }

        private static EmbeddedBrowserSearchResult BrowserAsWebAppSerializableSearchResult(IBrowser browser, Code.Shared.AttributeDefines.DoubleSummaryStatisticsData matchScore, BrowserPositionData posData)
        {
            var renderRect = posData.GetRenderRect();
            // The render rectangle's four edges become the result bounds.
            return new EmbeddedBrowserSearchResult(browser.BrowserWindow.ToInt32(), browser.Id, matchScore, new ElementBounds(renderRect.Left, renderRect.Top, renderRect.Right, renderRect.Bottom));
        }
    }
}
