/*
 * Asks the content for an element's rectangle in debugger form, without client-to-screen offsets.
 * The debugger-driven mouse handlers use it to build their input events.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    async Task<GetHtmlRectangleResponse> GetHtmlRectangleForDebugger(BaseRequest baseRequest)
    {
        var htmlRectReq = new GetHtmlRectangleRequest
        {
            TabId = baseRequest.TabId,
            CustomId = baseRequest.CustomId,
            FrameId = baseRequest.FrameId,

            GetRectangleForDebugger = true,
            ComputeClientToScreenOffsets = false,
        };
        var htmlRectRes = await SendRequestToContent<GetHtmlRectangleRequest, GetHtmlRectangleResponse>(htmlRectReq);
        // A null reply and a reply that is not a success are both reduced to null, so callers need
        // only one check.
        if (htmlRectRes?.IsSuccess() != true)
        {
            Log.Error("Failed to get HTML rectangle for debugger.");
            return null;
        }

        return htmlRectRes;
    }
}
