/*
 * Two-state request result: Fail is 0 and Success is 1.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum RequestRetCode
    {
        Fail = 0,
        Success = 1,
    }
}
