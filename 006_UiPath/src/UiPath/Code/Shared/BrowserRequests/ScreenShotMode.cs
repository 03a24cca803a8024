/*
 * Screenshot area: one element, the viewport, the full page, or given bounds; Element is 0.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum ScreenShotMode
    {
        Element = 0,
        Viewport,
        FullPage,
        Bounds
    }
}
