/*
 * Clicks an element, either by forwarding the request to the frame's content or, with the
 * UI_DEBUGGER input method, by replaying mouse events. In debugger mode it checks the frame, makes
 * sure the click point is visible and gets the element's debugger rectangle. It then asks the
 * content to generate click events for that rectangle and sends each one to the page in order. The
 * response starts as FAIL, so each early return reports failure.
 */
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Utils;
using UiPath.Code.Shared.BrowserRequests;
using UiPath.Code.Shared.InteropDefines;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<ClickHtmlElemResponse> ClickHtmlElem(PageRequestContext<ClickHtmlElemRequest> ctx)
    {
        var req = ctx.Request;
        using var logScope = new LogScope($"C.ClickHtmlElem: id: {req.CustomId}, button: {req.Options.MouseButton}, type: {req.Options.ClickType}, method: {req.Options.InputMethod}", true);

        ClickHtmlElemResponse res;
        if (req.Options.InputMethod == InputMethod.UI_DEBUGGER)
        {
            res = new ClickHtmlElemResponse { RetCode = BrowserReturnCodes.FAIL };

            var frame = ctx.Page.GetFrameByID((int)req.FrameId);
            if (frame == null)
            {
                Log.Verbose($"Frame not found: {req.FrameId}");
                return res;
            }

            var x = req.X;
            var y = req.Y;
            // For a tab request the page offset is subtracted from the click point. For example, X
            // 500 with PageDx 100 is checked for visibility at x 400.
            if (IsTabRequest(req))
            {
                x -= req.PageDx;
                y -= req.PageDy;
            }

            // Scrolling comes before the rectangle request, so that the rectangle reflects the
            // element's position after any scroll.
            if (await ScrollIntoViewIfNeeded(req, x, y, req.ScrollTimeout) == false)
            {
                Log.Error("Failed to scroll into view for ClickHtmlElem request.");
                return res;
            }

            var htmlRect = await GetHtmlRectangleForDebugger(req);
            if (htmlRect == null)
            {
                Log.Error("Failed to get HTML rectangle for ClickHtmlElem request.");
                return res;
            }

            // The generated events are built from both the original click options and the
            // rectangle just obtained.
            var gdMouseEventsReq = new GetDebuggerClickEventsRequest(req, htmlRect)
            {
                TabId = req.TabId,
                CustomId = req.CustomId,
                FrameId = req.FrameId
            };
            var gdMouseEventsResponse = await SendRequestToContent<GetDebuggerClickEventsRequest, GetDebuggerClickEventsResponse>(gdMouseEventsReq);
            if (gdMouseEventsResponse == null)
            {
                Log.Error("Failed to generate mouse click input events for ClickHtmlElem request.");
                return res;
            }

            foreach (var mouseEvent in gdMouseEventsResponse.InputEvents)
            {
                Log.Verbose($"Mouse event: {mouseEvent.ObjectToString()}");
                await ctx.Page.SendMouseEvent(mouseEvent);
            }

            res.RetCode = BrowserReturnCodes.SUCCESS;
        }
        else
        {
            res = await ForwardRequestToContent<ClickHtmlElemRequest, ClickHtmlElemResponse>(ctx);
        }

        Log.Info($"C.ClickHtmlElem: {(res?.IsSuccess() == true ? "ok" : "error")}");
        return res;
    }
}
