/*
 * Declares the request for the browser executable path, tagged with the BrowserGetBrowserExePath
 * id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserGetBrowserExePath)]
    internal class BrowserGetBrowserExePathRequest : BaseRemoteBrowserRequest
    {
    }
}
