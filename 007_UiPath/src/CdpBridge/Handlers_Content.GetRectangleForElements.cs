/*
 * Returns a bounding rectangle for each element in the request's CustomIdList. When ExtractTabIds
 * reports tab ids, each tab's rectangle is gathered through a nested GetRectangle request sent
 * back through Dispatch. Otherwise the request is forwarded unchanged to the frame's content, and
 * a null response is logged.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<GetRectangleForElementsResponse> GetRectangleForElements(PageRequestContext<GetRectangleForElementsRequest> ctx)
    {
        var req = ctx.Request;
        using var logScope = new LogScope("C.GetRectangleForElements: id: " + req.CustomId);

        GetRectangleForElementsResponse response = null;
        ctx.Request.CustomIdList.ExtractTabIds(out var tabIds, out var useTabs);
        if (useTabs)
        {
            response = await GetRectangleForElements_Tabs(ctx.Browser, tabIds, req);
        }
        else
        {
            response = await ForwardRequestToContent<GetRectangleForElementsRequest, GetRectangleForElementsResponse>(ctx);
        }

        if (response == null)
            Log.Error($"C.GetRectangleForElements: Response is null");
        else
            Log.Info($"C.GetRectangleForElements:" + (response.IsSuccess() ? "valid" : "not-valid"));
        return response;
    }

    /// <summary>
    /// Produces one ElementBounds per tab id, in input order. A missing page or a null nested reply
    /// becomes a zero rectangle (0, 0, 0, 0), which keeps entries aligned with the ids. The
    /// response is marked Success regardless.
    /// </summary>
    async Task<GetRectangleForElementsResponse> GetRectangleForElements_Tabs(IBrowser browser, IEnumerable<int> tabIds, GetRectangleForElementsRequest req)
    {
        var result = new List<ElementBounds>();
        foreach (var tabId in tabIds)
        {
            var page = browser.GetPageByID(tabId);
            if (page == null)
            {
                Log.Error($"GetRectangleForElements: Page with ID {tabId} not found.");
                result.Add(new ElementBounds(0, 0, 0, 0));
                continue;
            }

            // The nested request targets the tab's top frame (FrameId 0, empty CustomId). It asks
            // for the plain form, without debugger handling or client-to-screen offsets.
            var htmlReq = new GetRectangleRequest
            {
                GetRectangleForDebugger = false,
                ComputeClientToScreenOffsets = false,
                CodeVersion = req.CodeVersion,
                FunctionCall = req.FunctionCall,
                TabId = tabId,
                FrameId = 0,
                CustomId = "",
                RequestId = req.RequestId,
            };
            var htmlRes = await ReDispatch<GetRectangleRequest, GetRectangleResponse>(htmlReq);
            // The reply's Left, Top, Right and Bottom are copied as they are; no conversion is
            // made between coordinate systems here.
            var htmlBounds = htmlRes != null ? new ElementBounds(htmlRes.Left, htmlRes.Top, htmlRes.Right, htmlRes.Bottom) : new ElementBounds(0, 0, 0, 0);
            result.Add(htmlBounds);
        }

        var res = new GetRectangleForElementsResponse();
        res.RetCode = RequestRetCode.Success;
        res.Rectangles = result.ToArray();
        return res;
    }
}
