/*
 * Screenshot capture modes and image formats, each numbered from 0.
 */
namespace UiPath.Code.Shared.BrowserRequests;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;

enum ScreenShotMode {
    Element,
    Viewport,
    FullPage,
    Bounds
};

enum ScreenShotFormat {
    Png,
    Jpeg
};
