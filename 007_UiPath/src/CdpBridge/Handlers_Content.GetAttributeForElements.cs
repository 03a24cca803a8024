/*
 * Returns one attribute value for each element in the request's CustomIdList. When ExtractTabIds
 * reports that the list names tabs, the values are gathered here tab by tab. Otherwise the whole
 * request is forwarded unchanged to the frame's content.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<GetAttributeForElementsResponse> GetAttributeForElements(PageRequestContext<GetAttributeForElementsRequest> ctx)
    {
        var req = ctx.Request;

        using var logScope = new LogScope($"C.GetAttributeForElements: id: {req.CustomId}, attribute '{req.AttributeName}'");

        GetAttributeForElementsResponse response = null;
        // ExtractTabIds fills tabIds and sets useTabs. Only the useTabs path reads tabIds.
        ctx.Request.CustomIdList.ExtractTabIds(out var tabIds, out var useTabs);

        if (useTabs)
        {
            response = await GetAttributeForElements_Tabs(ctx.Browser, tabIds, req);
        }
        else
        {
            response = await ForwardRequestToContent<GetAttributeForElementsRequest, GetAttributeForElementsResponse>(ctx);
        }

        if (response == null)
            Log.Error($"C.GetAttributeForElements: Response is null");
        else
            Log.Info($"C.GetAttributeForElements: {(response.IsSuccess() ? "valid" : "not-valid")}");

        return response;
    }

    /// <summary>
    /// Builds exactly one entry per tab id, in input order, so that entry i always belongs to
    /// tabIds[i]. A missing page or a missing value becomes an empty string instead of being
    /// skipped. The response is marked Success even when every entry is empty.
    /// </summary>
    async Task<GetAttributeForElementsResponse> GetAttributeForElements_Tabs(IBrowser browser, List<int> tabIds, GetAttributeForElementsRequest req)
    {
        var result = new List<object>();
        foreach (var tabId in tabIds)
        {
            var page = browser.GetPageByID(tabId);
            if (page == null)
            {
                Log.Error($"GetAttributeForElements: Page with ID {tabId} not found.");
                result.Add("");
                continue;
            }

            // Attributes that the page can compute through CDP are read directly. Every other
            // attribute goes to the tab's content as a nested GetHtmlAttribute request.
            if (page.IsCdpComputedTabAttribute(req.AttributeName))
            {
                result.Add(await page.ComputeTabAttribute(req.AttributeName) ?? "");
            }
            else
            {
                // FrameId 0 and an empty CustomId aim the nested request at the tab's top frame
                // rather than at an element. The code version, function call and request id are
                // copied over from the outer request.
                var htmlReq = new GetHtmlAttributeRequest
                {
                    AttrName = req.AttributeName,
                    GetAttributeFlags = req.GetAttributeFlags,
                    CodeVersion = req.CodeVersion,
                    FunctionCall = req.FunctionCall,
                    TabId = tabId,
                    FrameId = 0,
                    CustomId = "",
                    RequestId = req.RequestId,
                };
                var htmlRes = await ReDispatch<GetHtmlAttributeRequest, GetHtmlAttributeResponse>(htmlReq);
                var content = htmlRes?.AttrValue ?? "";
                result.Add(content);
            }
        }

        var res = new GetAttributeForElementsResponse();
        res.RetCode = RequestRetCode.Success;
        res.AttributeValues = result.ToArray();
        return res;
    }
}
