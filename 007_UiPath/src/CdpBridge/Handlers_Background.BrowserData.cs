using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain;
using UiPath.CdpBridge.Tools;
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

#pragma warning disable SA1649 // File name should match first type name

namespace UiPath.CdpBridge
{
    internal partial class Handlers_Background
    {
        /// <summary>
        /// ResultCode of GetBrowserDataResponse and SetBrowserDataResponse, sent as int.
        /// </summary>
        private enum BrowserDataResult
        {
            Success = 0,
            Failed = 1,
            BadCookiesStringFormat = 2,
        }

        /// <summary>
        /// The browser data is the browser's cookies, as the JSON array the debugging protocol
        /// gives them in (Storage.getCookies).
        /// </summary>
        public async Task<GetBrowserDataResponse> GetBrowserData(BrowserRequestContext<GetBrowserDataRequest> ctx)
        {
            using var scope = new LogScope("B.GetBrowserData");
            var response = new GetBrowserDataResponse { ResultCode = (int)BrowserDataResult.Failed };
            if (ctx.Browser is not BrowserImpl browser)
                return response;

            var cookies = await browser.BrowserSession.Storage.GetCookies();
            response.BrowserData = Json.ObjectToString(cookies.Cookies);
            response.ResultCode = (int)BrowserDataResult.Success;
            Log.Info($"B.GetBrowserData: {cookies.Cookies.Count} cookies");
            return response;
        }

        /// <summary>
        /// Sets the cookies of a JSON array in the form GetBrowserData gives (the protocol's
        /// CookieParam); cookies already set stay unless the array replaces them.
        /// </summary>
        public async Task<SetBrowserDataResponse> SetBrowserData(BrowserRequestContext<SetBrowserDataRequest> ctx)
        {
            using var scope = new LogScope("B.SetBrowserData");
            var response = new SetBrowserDataResponse { ResultCode = (int)BrowserDataResult.Failed };
            if (ctx.Browser is not BrowserImpl browser)
                return response;

            var cookies = Json.StringToObject<List<CookieParam>>(ctx.Request.BrowserData);
            if (cookies == null)
            {
                Log.Error("B.SetBrowserData: browser data is not a JSON array of cookies");
                response.ResultCode = (int)BrowserDataResult.BadCookiesStringFormat;
                return response;
            }

            await browser.BrowserSession.Storage.SetCookies(cookies);
            response.ResultCode = (int)BrowserDataResult.Success;
            Log.Info($"B.SetBrowserData: {cookies.Count} cookies set");
            return response;
        }
    }
}
