/*
 * Flag set for what a highlight shows; ElementAndClippingRegion is ElementRegion | ClippingRegion,
 * that is 1 | 2 = 3.
 */
using System;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    [Flags]
    internal enum HighlightDisplayMode
    {
        None = 0,
        ElementRegion = 1,
        ClippingRegion = 2,
        ElementAndClippingRegion = 3
    }
}
