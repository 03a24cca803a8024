/*
 * Asks whether the process owning an element can be accessed, built on BaseRemoteElementRequest
 * with the CanAccessElementProcess id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.CommonDefines;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.CanAccessElementProcess)]
    internal class CanAccessElementProcessRequest : BaseRemoteElementRequest
    {
    }
}
