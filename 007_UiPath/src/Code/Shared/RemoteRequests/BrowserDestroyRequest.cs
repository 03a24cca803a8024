/*
 * Asks to destroy a browser, given by BrowserId, directly on BaseRemoteRequest rather than the
 * browser-request base.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserDestroy)]
    internal class BrowserDestroyRequest : BaseRemoteRequest
    {
        public uint BrowserId { get; set; }
    }
}
