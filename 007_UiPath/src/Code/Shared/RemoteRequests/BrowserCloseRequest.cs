/*
 * Declares the browser close request, tagged with the BrowserClose id for generated C++.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserClose)]
    internal class BrowserCloseRequest : BaseRemoteBrowserRequest
    {
    }
}
