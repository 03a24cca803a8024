/*
 * Declares the browser activate request, bound to the BrowserActivate id for generated C++.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserActivate)]
    internal class BrowserActivateRequest : BaseRemoteBrowserRequest
    {
    }
}
