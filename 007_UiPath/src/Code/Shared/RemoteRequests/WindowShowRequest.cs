/*
 * Declares the window show request, tagged with the WindowShow id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.WindowShow)]
    internal class WindowShowRequest : BaseRemoteWindowRequest
    {
    }
}
