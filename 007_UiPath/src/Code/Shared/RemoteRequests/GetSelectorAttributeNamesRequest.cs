/*
 * Requests the selector attribute names of an element, tagged with the GetSelectorAttributeNames
 * id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetSelectorAttributeNames)]
    internal class GetSelectorAttributeNamesRequest : BaseRemoteElementRequest
    {
    }
}
