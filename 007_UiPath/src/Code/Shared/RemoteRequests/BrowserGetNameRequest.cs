/*
 * Declares the request for a browser's name, tagged with the BrowserGetName request id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserGetName)]
    internal class BrowserGetNameRequest : BaseRemoteBrowserRequest
    {
    }
}
