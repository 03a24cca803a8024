/*
 * Declares the browser go back request, tagged with the BrowserGoBack id for generated C++.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserGoBack)]
    internal class BrowserGoBackRequest : BaseRemoteBrowserRequest
    {
    }
}
