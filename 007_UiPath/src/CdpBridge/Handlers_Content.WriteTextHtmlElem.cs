/*
 * Types text into an element, either by forwarding the request to the frame's content or, when the
 * UseDebugger input option is set, by replaying key events. In debugger mode the content first
 * generates the key events, and the handler then sends them to the page in order, checking the
 * request timeout before each one.
 */
using System.Diagnostics;
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Utils;
using UiPath.Code.Shared.InteropDefines;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<WriteTextHtmlElemResponse> WriteTextHtmlElem(PageRequestContext<WriteTextHtmlElemRequest> ctx)
    {
        var req = ctx.Request;
        using var logScope = new LogScope("C.WriteTextHtmlElem: id: " + req.CustomId);

        WriteTextHtmlElemResponse res;

        if (req.InputOptions.HasFlag(NativeInputOptions.UseDebugger))
        {
            // The response starts as FAIL, so an early return for missing events reports failure.
            res = new WriteTextHtmlElemResponse { RetCode = BrowserReturnCodes.FAIL };

            var gdKeyboardEventsReq = new GetDebuggerKeyboardEventsRequest(req)
            {
                TabId = req.TabId,
                CustomId = req.CustomId,
                FrameId = req.FrameId
            };
            var gdKeyboardEventsResponse = await SendRequestToContent<GetDebuggerKeyboardEventsRequest, GetDebuggerKeyboardEventsResponse>(gdKeyboardEventsReq);
            if (gdKeyboardEventsResponse == null)
            {
                Log.Error("C.WriteTextHtmlElem: Failed to generate write text input events for WriteTextHtmlElemRequest request.");
                return res;
            }

            // The elapsed time is checked only between events. For example, with Timeout 500, if
            // 520 ms have passed before the next event, the remaining events are dropped and
            // TIMEOUT is returned. Events already sent stay applied, and a single slow event can
            // run past the limit.
            var stopwatch = Stopwatch.StartNew();
            foreach (var keyEvent in gdKeyboardEventsResponse.InputEvents)
            {
                if ((ulong)stopwatch.ElapsedMilliseconds > req.Timeout)
                {
                    Log.Error($"C.WriteTextHtmlElem: Operation timed out after {stopwatch.ElapsedMilliseconds} milliseconds");
                    res.RetCode = BrowserReturnCodes.TIMEOUT;
                    return res;
                }

                LogUtils.LogExtra($"Key event: {keyEvent.ObjectToString()}");
                await ctx.Page.SendKeyEvent(keyEvent);
            }

            res.RetCode = BrowserReturnCodes.SUCCESS;
        }
        else
        {
            res = await ForwardRequestToContent<WriteTextHtmlElemRequest, WriteTextHtmlElemResponse>(ctx);
        }

        Log.Info($"C.WriteTextHtmlElem: {res?.IsSuccess() ?? false}");

        return res;
    }
}
