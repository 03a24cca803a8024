/*
 * Requests resolution information from the remote side; it carries no fields beyond
 * BaseRemoteRequest.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetRemoteResolutionInfo)]
    internal class GetRemoteResolutionInfoRequest : BaseRemoteRequest
    {
    }
}
