/*
 * Destroys the window given by WindowId, sent on BaseRemoteRequest with the WindowDestroy id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.WindowDestroy)]
    internal class WindowDestroyRequest : BaseRemoteRequest
    {
        public uint WindowId { get; set; }
    }
}
