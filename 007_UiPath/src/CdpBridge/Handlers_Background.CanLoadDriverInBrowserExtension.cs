/*
 * Answers whether the driver can be loaded in the browser extension, reporting true exactly when a
 * browser instance currently exists.
 */
using Microsoft.Extensions.Logging;
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.CdpBridge.Utils;
using static UiPath.CdpBridge.Services;

namespace UiPath.CdpBridge
{
    internal partial class Handlers_Background
    {
        public Task<CanLoadDriverInBrowserExtensionResponse> CanLoadDriverInBrowserExtension(BaseRequestContext<CanLoadDriverInBrowserExtensionRequest> ctx)
        {
            // The browser comes from the IBrowserStarter member of the statically imported
            // Services rather than the injected BrowserStarter property, and there is no other
            // test beyond a non-null instance.
            var isBrowserRunning = IBrowserStarter.GetBrowserInstance() != null;
            var response = new CanLoadDriverInBrowserExtensionResponse
            {
                IsBrowserDriverLoadedInExtension = isBrowserRunning
            };
            return Task.FromResult(response);
        }
    }
}
