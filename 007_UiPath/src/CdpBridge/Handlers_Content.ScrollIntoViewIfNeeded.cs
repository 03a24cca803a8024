/*
 * Brings a screen point into view before a click. It first asks the content whether the point is
 * visible, and only when it is not asks the content to scroll the element into view and wait.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    async Task<bool> ScrollIntoViewIfNeeded(BaseRequest baseRequest, int screenX, int screenY, ulong scrollTimeout)
    {
        // send a `IsPointVisibleRequest` to see if the element is already visible
        var isPointVisibleReq = new IsPointVisibleRequest(screenX, screenY)
        {
            TabId = baseRequest.TabId,
            CustomId = baseRequest.CustomId,
            FrameId = baseRequest.FrameId,
        };
        var isPointVisibleRes = await SendRequestToContent<IsPointVisibleRequest, IsPointVisibleResponse>(isPointVisibleReq);
        // A failed or null visibility reply counts as not visible, so a scroll is attempted.
        if (isPointVisibleRes?.IsSuccess() == true && isPointVisibleRes.IsVisible)
            return true;

        // if the point is not visible, send a `ScrollIntoViewAndWaitRequest`
        var scrollIntoViewReq = new ScrollIntoViewAndWaitRequest
        {
            TabId = baseRequest.TabId,
            CustomId = baseRequest.CustomId,
            FrameId = baseRequest.FrameId,
            ScrollTimeoutMs = (int)scrollTimeout,
        };
        var scrollIntoViewRes = await SendRequestToContent<ScrollIntoViewAndWaitRequest, ScrollIntoViewAndWaitResponse>(scrollIntoViewReq);
        // A failed scroll is only logged; the method returns true on this path as well.
        if (scrollIntoViewRes?.IsSuccess() != true)
            Log.Error("ScrollIntoViewIfNeeded: ScrollIntoViewAndWaitRequest failed");

        return true;
    }
}
