/*
 * Five frame-forwarding kinds, numbered 0 to 4 in declaration order.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum CrossFrameForwardType
{
    ToParentFrame,
    ToChildFrame,
    ToSameFrame,
    SameFrameFallback,
    ToTargetFrame,
}
