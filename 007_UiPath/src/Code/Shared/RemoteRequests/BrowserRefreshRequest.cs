/*
 * Declares the browser refresh request, tagged with the BrowserRefresh id for generated C++.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserRefresh)]
    internal class BrowserRefreshRequest : BaseRemoteBrowserRequest
    {
    }
}
