/*
 * Answers an attribute request for either an element or a tab. Tab requests for attributes that
 * the page can compute through CDP are answered locally; everything else is forwarded to the
 * frame's content.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<GetHtmlAttributeResponse> GetHtmlAttribute(PageRequestContext<GetHtmlAttributeRequest> ctx)
    {
        var req = ctx.Request;
        var page = ctx.Page;
        bool isTabRequest = IsTabRequest(req);
        // The lowercased name is used only for the local check and computation. A forwarded
        // request keeps the original AttrName in its JSON.
        string attrName = req.AttrName.ToLower();

        using var logScope = new LogScope($"C.GetHtmlAttribute: id: {req.CustomId}, attribute '{req.AttrName}'");

        GetHtmlAttributeResponse response = null;
        // This condition reduces to: forward unless this is a tab request for a CDP-computed
        // attribute.
        if (!isTabRequest || (isTabRequest && !page.IsCdpComputedTabAttribute(attrName)))
        {
            response = await ForwardRequestToContent<GetHtmlAttributeRequest, GetHtmlAttributeResponse>(ctx);
        }
        else
        {
            var computedValue = await page.ComputeTabAttribute(attrName);
            // When the page yields no value, a default-constructed response is returned instead of
            // one that carries a value.
            response = computedValue == null ? new GetHtmlAttributeResponse() : new GetHtmlAttributeResponse(computedValue);
        }

        if (response == null)
            Log.Error($"C.GetHtmlAttribute: Response is null");
        else
            Log.Info($"C.GetHtmlAttribute: {(response.IsSuccess() ? "valid" : "not-valid")}");
        return response;
    }
}
