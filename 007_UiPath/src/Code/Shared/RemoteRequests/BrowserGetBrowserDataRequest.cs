/*
 * Declares the request that reads browser data, tagged with the BrowserGetBrowserData id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserGetBrowserData)]
    internal class BrowserGetBrowserDataRequest : BaseRemoteBrowserRequest
    {
    }
}
