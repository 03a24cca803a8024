/*
 * Declares the window restore request, tagged with the WindowRestore id for generated C++.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.WindowRestore)]
    internal class WindowRestoreRequest : BaseRemoteWindowRequest
    {
    }
}
