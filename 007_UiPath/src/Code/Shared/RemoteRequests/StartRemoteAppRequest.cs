/*
 * Starts an application remotely from a StartRemoteAppData payload, under the StartRemoteApp id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.StartRemoteApp)]
    internal class StartRemoteAppRequest : BaseRemoteRequest
    {
        public StartRemoteAppData Data { get; set; } = new();
    }
}
