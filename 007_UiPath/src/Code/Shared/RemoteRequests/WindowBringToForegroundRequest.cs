/*
 * Brings a window to the foreground, built on BaseRemoteWindowRequest with the
 * WindowBringToForeground id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.WindowBringToForeground)]
    internal class WindowBringToForegroundRequest : BaseRemoteWindowRequest
    {
    }
}
