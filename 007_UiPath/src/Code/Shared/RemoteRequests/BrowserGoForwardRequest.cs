/*
 * Declares the browser go forward request, tagged with the BrowserGoForward id for generated C++.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserGoForward)]
    internal class BrowserGoForwardRequest : BaseRemoteBrowserRequest
    {
    }
}
