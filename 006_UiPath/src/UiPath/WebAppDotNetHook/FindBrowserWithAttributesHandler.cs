using System.Threading.Tasks;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.WebAppDotNetHook
{
    /// <summary>
    /// Resolves a (attribute map, index) pair to one browser: the Index-th browser that matches,
    /// counting from 1, in the order FindAllBrowsersInApp returns them.
    /// </summary>
    static class FindBrowserWithAttributesHandler
    {
        public static async Task<RequestResult<FindFirstEmbeddedBrowserResponse>> Handle(FindFirstEmbeddedBrowserRequest findReq)
        {
            var allTabs = WebApp.Instance.FindAllBrowsersInApp();

            // count of tabs that match the searched attr. map
            int cIndex = 0;
            IBrowser targetBrowser = null;

            WebAppLogger.Info($"{nameof(FindBrowserWithAttributesHandler)}: Testing {allTabs.Count} browsers.");

            // Foreach webpage (aka tab), of the found web app, inspect its BrowserWindow and compare it to the Attribute Map. If it matches, increase the index. This way we can build a virtual sequeunce of matched tabs.
            var scriptRequest = new BrowserMatchesWithAttributesRequest(findReq.AttrMap);
            foreach (var browser in allTabs)
            {
                // Browsers are checked one at a time and each check is awaited, so the count
                // follows enumeration order exactly; stopping early skips scripts on later tabs.
                var matchResult = await WebWidgetMatcher.CheckWebWidgetMatch(scriptRequest, browser);
                // A failed match request counts as no match, so it never shifts the index of later
                // matches.
                if (matchResult.Status == RequestResultCode.Success && matchResult.IsMatch)
                {
                    cIndex++;
                    // if we have found our match, we break the loop.
                    if (cIndex == findReq.Index)
                    {
                        targetBrowser = browser;
                        break;
                    }
                }
            }

            // An Index of 0 or below, or one larger than the number of matches, also ends here.
            if (targetBrowser == null)
            {
                WebAppLogger.Info($"{nameof(FindBrowserWithAttributesHandler)}: no browser found with given attributes and index.");
                return Error();
            }

            FindFirstEmbeddedBrowserResponse response =
                new FindFirstEmbeddedBrowserResponse(
                    RequestRetCode.Success,
                    targetBrowser.Id,
                    targetBrowser.BrowserWindow.ToInt32());

            return new RequestResult<FindFirstEmbeddedBrowserResponse>(response);
        }

        /// <summary>
        /// Not found is still reported as Success, with an empty id and a zero window handle;
        /// callers tell it apart by those values.
        /// </summary>
        private static RequestResult<FindFirstEmbeddedBrowserResponse> Error()
        {
            FindFirstEmbeddedBrowserResponse response = new FindFirstEmbeddedBrowserResponse(RequestRetCode.Success, "", 0);
            return new RequestResult<FindFirstEmbeddedBrowserResponse>(response);
        }
    }
}
