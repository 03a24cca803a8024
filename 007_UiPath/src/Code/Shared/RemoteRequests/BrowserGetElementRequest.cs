/*
 * Declares the request for a browser's element, tagged with the BrowserGetElement id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserGetElement)]
    internal class BrowserGetElementRequest : BaseRemoteBrowserRequest
    {
    }
}
