/*
 * Performs a mouse-wheel action through the page's debugger input. It first checks that the frame
 * exists, then gets the element's debugger rectangle. Next it asks the content to generate the
 * wheel events for that rectangle, and finally replays each event on the page in the order
 * received.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Utils;
using UiPath.Code.Shared.InteropDefines;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<MouseWheelDebuggerResponse> MouseWheelDebugger(PageRequestContext<MouseWheelDebuggerRequest> ctx)
    {
        var req = ctx.Request;
        using var logScope = new LogScope("C.MouseWheelDebugger");

        // The response starts as FAIL, so every early return reports failure without setting the
        // code again.
        var res = new MouseWheelDebuggerResponse { RetCode = BrowserReturnCodes.FAIL };

        var frame = ctx.Page.GetFrameByID((int)req.FrameId);
        if (frame == null)
        {
            Log.Error($"C.MouseWheelDebugger: Frame not found: {req.FrameId}");
            return res;
        }

        // The rectangle request travels through SendRequestToContent and the dispatch chain, not
        // through the frame resolved above.
        var htmlRect = await GetHtmlRectangleForDebugger(req);
        if (htmlRect == null)
        {
            Log.Error("C.MouseWheelDebugger: Failed to get HTML rectangle for MouseWheelDebugger request.");
            return res;
        }

        var gdMouseEventsReq = new GetDebuggerMouseWheelEventsRequest(req, htmlRect)
        {
            TabId = req.TabId,
            CustomId = req.CustomId,
            FrameId = req.FrameId
        };
        var gdMouseEventsResponse = await SendRequestToContent<GetDebuggerMouseWheelEventsRequest, GetDebuggerMouseWheelEventsResponse>(gdMouseEventsReq);
        if (gdMouseEventsResponse == null)
        {
            Log.Error("C.MouseWheelDebugger: Failed to generate mouse wheel input events for MouseWheelDebugger request.");
            return res;
        }

        // Events are sent one at a time and awaited in order. A failure partway is not caught here
        // and reaches the dispatcher's exception handling.
        foreach (var mouseEvent in gdMouseEventsResponse.InputEvents)
        {
            LogUtils.LogExtra($"Mouse event: {mouseEvent.ObjectToString()}");
            await ctx.Page.SendMouseEvent(mouseEvent);
        }

        res.RetCode = BrowserReturnCodes.SUCCESS;

        Log.Info($"C.MouseWheelDebugger: {res?.IsSuccess() ?? false}");
        return res;
    }
}
