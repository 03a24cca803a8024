/*
 * Asks a browser to wait for its page under the BrowserWaitPage id, with a long Timeout that
 * defaults to zero.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserWaitPage)]
    internal class BrowserWaitPageRequest : BaseRemoteBrowserRequest
    {
        public long Timeout { get; set; }
    }
}
