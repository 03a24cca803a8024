using System.Threading.Tasks;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.WebAppDotNetHook
{
    /// <summary>
    /// Decides whether a browser matches a selector attribute map.
    /// </summary>
    static class WebWidgetMatcher
    {
        // return value for when there are no attributes in the attrmap
        static readonly DoubleSummaryStatisticsData NoAttributesMatchingScore = new DoubleSummaryStatisticsData(1.0, 1, 1.0, 1.0, 1.0);

        // Helper structure for returning Match info. Combining IsMatched, Score and RequestResultCode
        // Previously we had out parameters in the function but it was indefensible to return Score when the IsMatch was false.
        // As a dev I would have needed to know to not check for Score even though it was provided when the IsMatch was false.
        public struct MatchInfo
        {
            public readonly RequestResultCode Status;
            public readonly bool IsMatch;
            public readonly DoubleSummaryStatisticsData MatchingScore;

            public MatchInfo(RequestResultCode status, bool isMatch, DoubleSummaryStatisticsData matchingScore)
            {
                Status = status;
                IsMatch = isMatch;
                MatchingScore = matchingScore;
            }
        }

        /// <summary>
        /// The request object is mutated: Title and Url are filled from the browser before it is
        /// serialised, so the script side gets them without reading them itself.
        /// </summary>
        public static async Task<MatchInfo> CheckWebWidgetMatch(BrowserMatchesWithAttributesRequest request, IBrowser widget)
        {
            if (request.AttrMap == null || request.AttrMap.Count == 0)
            {
                return new MatchInfo(RequestResultCode.Success, isMatch: true, matchingScore: NoAttributesMatchingScore);
            }

            // Stays null when the map has no such key or the native read fails, leaving the script
            // side to decide.
            request.Title = GetWidgetAttributeForMatching(request.AttrMap, widget, "title");
            request.Url = GetWidgetAttributeForMatching(request.AttrMap, widget, "url");

            string inputJson;
            JsonTools.ObjectToJson(request, out inputJson);

            var xRes = await widget.HandleTyped<BrowserMatchesWithAttributesResponse>(new BaseScriptInputs(
                inputJson,
                System.TimeSpan.FromMilliseconds(request.Timeout),
                MetadataFlags.None,
                0
            ));
            if (xRes.Status == RequestResultCode.Success && xRes.Data != null)
            {
                return new MatchInfo(RequestResultCode.Success, xRes.Data.IsMatch, xRes.Data.MatchingScore);
            }

            // A failed script call is reported as Success with no match and a null score, so
            // callers skip this widget instead of aborting.
            return new MatchInfo(RequestResultCode.Success, isMatch: false, matchingScore: null);
        }

        /// <summary>
        /// Reads an attribute natively only if the map asks for it, avoiding work for unused
        /// attributes.
        /// </summary>
        static string GetWidgetAttributeForMatching(System.Collections.Generic.IReadOnlyDictionary<string, SelectorAttrValue> attrMap, IBrowser widget, string attrName)
        {
            if (!attrMap.ContainsKey(attrName))
            {
                return null;
            }

            var attrValResult = GetHtmlAttributeHandler.GetBrowserAttributeNoInjection(widget, attrName);
            if (attrValResult.Status != RequestResultCode.Success)
            {
                return null;
            }

            return attrValResult.AttributeValue;
        }
    }
}
