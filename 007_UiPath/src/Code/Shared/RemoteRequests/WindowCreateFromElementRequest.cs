/*
 * Creates a window from an element, built on BaseRemoteUiNodeRequest with the
 * WindowCreateFromElement id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.WindowCreateFromElement)]
    internal class WindowCreateFromElementRequest : BaseRemoteUiNodeRequest
    {
    }
}
