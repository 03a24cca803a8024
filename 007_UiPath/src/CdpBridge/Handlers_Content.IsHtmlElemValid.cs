/*
 * Validates an element by forwarding the request to the frame's content. A custom id that names a
 * tab is reported valid at once, with BringIntoViewResult set, without contacting the content.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<IsHtmlElemValidResponse> IsHtmlElemValid(PageRequestContext<IsHtmlElemValidRequest> ctx)
    {
        var req = ctx.Request;
        using var logScope = new LogScope("C.IsHtmlElemValid: id: " + req.CustomId);

        IsHtmlElemValidResponse response = null;
        if (IsTabRequest(req))
        {
            response = new IsHtmlElemValidResponse
            {
                BringIntoViewResult = true,
                RetCode = RequestRetCode.Success
            };
        }
        else
        {
            response = await ForwardRequestToContent<IsHtmlElemValidRequest, IsHtmlElemValidResponse>(ctx);
        }
        // A null forwarded reply is logged as false and returned as null.
        Log.Info($"C.IsHtmlElemValid: {response?.IsSuccess() ?? false}");
        return response;
    }
}
