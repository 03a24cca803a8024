/*
 * Requests an element's scale factor, tagged with the GetElementScaleFactor id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetElementScaleFactor)]
    internal class GetElementScaleFactorRequest : BaseRemoteElementRequest
    {
    }
}
