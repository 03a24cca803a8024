/*
 * Defines the request that asks a remote browser whether any web requests are in flight.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.AnyWebRequestsInFlight)]
    internal class AnyWebRequestsInFlightRequest : BaseRemoteBrowserRequest
    {
    }
}
