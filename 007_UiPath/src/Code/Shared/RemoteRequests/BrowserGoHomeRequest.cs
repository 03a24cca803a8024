/*
 * Declares the browser go home request, tagged with the BrowserGoHome id for generated C++.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserGoHome)]
    internal class BrowserGoHomeRequest : BaseRemoteBrowserRequest
    {
    }
}
