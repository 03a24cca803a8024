/*
 * Operating system of a browser, numbered Windows 0, Mac 1, Linux 2.
 */
using UiPath.Code.Shared.BrowserDefines;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum PlatformOs
    {
        Windows = 0,
        Mac,
        Linux
    }
}
