/*
 * Declares the request for a browser's viewport region, tagged with the BrowserGetViewportRegion
 * id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserGetViewportRegion)]
    internal class BrowserGetViewportRegionRequest : BaseRemoteBrowserRequest
    {
    }
}
