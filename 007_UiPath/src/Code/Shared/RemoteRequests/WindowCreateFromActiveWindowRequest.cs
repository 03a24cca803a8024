/*
 * Creates a window from the active window; it carries nothing beyond BaseRemoteRequest.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.WindowCreateFromActiveWindow)]
    internal class WindowCreateFromActiveWindowRequest : BaseRemoteRequest
    {
    }
}
