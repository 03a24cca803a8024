/*
 * Navigation outcome, numbered Fail 0, Success 1, LocalFileNoAccess 2.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum NavigateReturnCodes
    {
        Fail = 0,
        Success,
        LocalFileNoAccess
    }
}
