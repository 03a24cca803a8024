/*
 * Declares the window hide request, tagged with the WindowHide id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.WindowHide)]
    internal class WindowHideRequest : BaseRemoteWindowRequest
    { 
    }
}
