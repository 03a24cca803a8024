/*
 * Declares the window minimize request, tagged with the WindowMinimize id for generated C++.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.WindowMinimize)]
    internal class WindowMinimizeRequest : BaseRemoteWindowRequest
    {
    }
}
