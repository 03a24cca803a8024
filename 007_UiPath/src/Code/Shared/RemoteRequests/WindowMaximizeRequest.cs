/*
 * Declares the window maximize request, tagged with the WindowMaximize id for generated C++.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.WindowMaximize)]
    internal class WindowMaximizeRequest : BaseRemoteWindowRequest
    {
    }
}
