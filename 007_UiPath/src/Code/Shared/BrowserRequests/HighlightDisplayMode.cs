/*
 * Flag values: ElementAndClippingRegion, 3, is ElementRegion 1 OR ClippingRegion 2.
 */
namespace UiPath.Code.Shared.BrowserRequests;

[System.Flags]
enum HighlightDisplayMode {
    None = 0,
    ElementRegion = 1,
    ClippingRegion = 2,
    ElementAndClippingRegion = 3
}
