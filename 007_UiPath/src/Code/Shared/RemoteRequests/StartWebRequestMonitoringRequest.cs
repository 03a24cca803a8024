/*
 * Turns on web request monitoring for a browser, tagged with the StartWebRequestMonitoring id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.StartWebRequestMonitoring)]
    internal class StartWebRequestMonitoringRequest : BaseRemoteBrowserRequest
    {
    }
}
