/*
 * Declares the window close request, tagged with the WindowClose id for generated C++.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.WindowClose)]
    internal class WindowCloseRequest : BaseRemoteWindowRequest
    {
    }
}
