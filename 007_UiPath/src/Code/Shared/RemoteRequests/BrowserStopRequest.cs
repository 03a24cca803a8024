/*
 * Declares the browser stop request, tagged with the BrowserStop id for generated C++.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserStop)]
    internal class BrowserStopRequest : BaseRemoteBrowserRequest
    {
    }
}
