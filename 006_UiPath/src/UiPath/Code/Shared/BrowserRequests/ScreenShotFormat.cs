/*
 * Screenshot image encoding; Png is 0, so default(ScreenShotFormat) is Png.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum ScreenShotFormat
    {
        Png = 0,
        Jpeg
    }
}
