/*
 * Answers the native host's handshake with an empty response object, so a successful reply only
 * shows that the bridge parsed and dispatched the request.
 */
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.CdpBridge.Utils;

#pragma warning disable SA1649 // File name should match first type name
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge
{
    internal partial class Handlers_Background
    {
        public Task<HandshakeResponse> Handshake(BaseRequestContext<HandshakeRequest> ctx)
        {
            using var scope = new LogScope("B.Handshake");
            // An empty response still serializes to non-null JSON, which lets Dispatch return a
            // real reply instead of null.
            var res = new HandshakeResponse();
            return Task.FromResult(res);
        }
    }
}
