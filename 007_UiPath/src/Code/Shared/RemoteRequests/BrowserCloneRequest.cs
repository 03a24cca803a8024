/*
 * Declares the browser clone request, tagged with the BrowserClone id for generated C++.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserClone)]
    internal class BrowserCloneRequest : BaseRemoteBrowserRequest
    {
    }
}
