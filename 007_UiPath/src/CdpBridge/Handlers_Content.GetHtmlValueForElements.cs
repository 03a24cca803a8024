/*
 * Returns the HTML value for each element in the request's CustomIdList. When ExtractTabIds
 * reports tab ids, each tab's value is gathered through a nested GetHtmlValue request sent back
 * through Dispatch. Otherwise the request is forwarded unchanged to the frame's content. A null
 * response is logged as an error and returned as is.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<GetHtmlValueForElementsResponse> GetHtmlValueForElements(PageRequestContext<GetHtmlValueForElementsRequest> ctx)
    {
        var req = ctx.Request;

        using var logScope = new LogScope($"C.GetHtmlValueForElements: id: {req.CustomId}, get-full-text: {req.GetFullText}");

        GetHtmlValueForElementsResponse response = null;
        ctx.Request.CustomIdList.ExtractTabIds(out var tabIds, out var useTabs);
        if (useTabs)
        {
            response = await GetHtmlValueForElements_Tabs(ctx.Browser, tabIds, req);
        }
        else
        {
            response = await ForwardRequestToContent<GetHtmlValueForElementsRequest, GetHtmlValueForElementsResponse>(ctx);
        }

        if (response == null)
            Log.Error($"C.GetHtmlValueForElements: Response is null");
        else
            Log.Info($"C.GetHtmlValueForElements: {(response.IsSuccess() ? "valid" : "not-valid")}");
        return response;
    }

    /// <summary>
    /// Produces one string per tab id, in input order. A missing page or a null nested reply
    /// becomes an empty string, which keeps positions aligned with the ids. The response is marked
    /// Success regardless of how many entries are empty.
    /// </summary>
    async Task<GetHtmlValueForElementsResponse> GetHtmlValueForElements_Tabs(IBrowser browser, IEnumerable<int> tabIds, GetHtmlValueForElementsRequest req)
    {
        var result = new List<string>();
        foreach (var tabId in tabIds)
        {
            var page = browser.GetPageByID(tabId);
            if (page == null)
            {
                Log.Error($"GetHtmlValueForElements: Page with ID {tabId} not found.");
                result.Add("");
                continue;
            }

            // FrameId 0 with an empty CustomId asks for the value of the tab's top frame itself.
            // GetFullText, the code version, the function call and the request id come from the
            // outer request.
            var htmlReq = new GetHtmlValueRequest
            {
                GetFullText = req.GetFullText,
                CodeVersion = req.CodeVersion,
                FunctionCall = req.FunctionCall,
                TabId = tabId,
                FrameId = 0,
                CustomId = "",
                RequestId = req.RequestId,
            };
            // ReDispatch runs this through the full public Dispatch path and returns default on
            // exceptions. A failed tab therefore only leaves an empty entry and does not end the
            // loop.
            var htmlRes = await ReDispatch<GetHtmlValueRequest, GetHtmlValueResponse>(htmlReq);
            var content = htmlRes?.Value ?? "";
            result.Add(content);
        }

        var res = new GetHtmlValueForElementsResponse();
        res.RetCode = RequestRetCode.Success;
        res.Values = result;
        return res;
    }
}
