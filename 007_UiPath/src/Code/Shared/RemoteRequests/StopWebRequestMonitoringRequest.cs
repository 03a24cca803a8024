/*
 * Turns off web request monitoring for a browser, tagged with the StopWebRequestMonitoring id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.StopWebRequestMonitoring)]
    internal class StopWebRequestMonitoringRequest : BaseRemoteBrowserRequest
    {
    }
}
