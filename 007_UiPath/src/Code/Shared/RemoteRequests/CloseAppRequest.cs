/*
 * Declares the close app request, built on BaseRemoteUiNodeWithTimeoutRequest and tagged with the
 * CloseApp id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.CloseApp)]
    internal class CloseAppRequest : BaseRemoteUiNodeWithTimeoutRequest
    { 
    }
}
