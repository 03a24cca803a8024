/*
 * Reports the running browser's type and user-data directory, together with the version of the
 * executing assembly. When BrowserStarter has no browser instance the handler returns a null
 * response, which Dispatch turns into a null reply.
 */
using System.Reflection;

using Microsoft.Extensions.Logging;

using UiPath.CdpBridge.Tools;
using UiPath.Code.Shared;
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.CdpBridge.Utils;
using static UiPath.CdpBridge.Services;
using UiPath.Driver.Logging.Shared;

#pragma warning disable SA1649 // File name should match first type name

namespace UiPath.CdpBridge
{
    internal partial class Handlers_Background
    {
        public Task<GetCdpBridgeInfoResponse> GetCdpBridgeInfo(BaseRequestContext<GetCdpBridgeInfoRequest> ctx)
        {
            using var scope = new LogScope("B.GetCdpBridgeInfo");
            var browserStarter = BrowserStarter;
            var browserInstance = browserStarter.GetBrowserInstance();
            if (browserInstance == null)
            {
                Log.Info("Browser not started, returning null response");
                // The missing-browser case is logged at Info level, not as an error, because this
                // request is routed through HandleRequest and may legitimately arrive before any
                // start.
                return Task.FromResult(default(GetCdpBridgeInfoResponse));
            }
            // Version can be null, and in that case DriverVersion is sent as an empty string
            // instead.
            var assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version?.ToString();

            var response = new GetCdpBridgeInfoResponse
            {
                BrowserType = browserInstance.BrowserType,
                UserDataDir = browserInstance.UserDataDir,
                DriverVersion = assemblyVersion ?? string.Empty
            };

            Log.Info($"B.GetCdpBridgeInfo: type {response.BrowserType}, user-data-dir '{response.UserDataDir}', driver-version {response.DriverVersion}");
            return Task.FromResult(response);
        }
    }
}
