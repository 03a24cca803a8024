/*
 * Routes background requests from the native host: Dispatch parses a JSON string, reads the
 * request id, and DispatchInternal maps that id to a typed handler defined in another part of this
 * partial class. Handlers that need a live browser go through HandleBrowserRequest, which fails
 * before parsing when BrowserStarter has no instance. The others go through HandleRequest. Both
 * serialize a non-null handler response back to JSON. Every failure along the way, whether a bad
 * parse, an unknown id, a missing browser, a null response or an exception thrown while
 * dispatching, comes back to the caller as a null string.
 */
using System;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;

using Newtonsoft.Json;

using UiPath.Code.Shared.NativeHostRequests;

using UiPath.CdpBridge.Contracts.RequestDispatcher;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Utils;
using UiPath.CdpBridge.Contracts.Browser;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge
{
    internal partial class Handlers_Background : IRequestDispatcher
    {
        /// <summary>
        /// Supplies the running browser that HandleBrowserRequest passes to browser-bound handlers,
        /// and the instance GetCdpBridgeInfo reports on.
        /// </summary>
        private IBrowserStarter BrowserStarter { get; }
        /// <summary>
        /// Second dispatcher that BrowserDriverRequest forwards its inner request JSON to
        /// unchanged.
        /// </summary>
        private IRequestDispatcher ContentDispatcher { get; }

        public Handlers_Background(IBrowserStarter browserStarter, IRequestDispatcher contentDispatcher)
        {
            BrowserStarter = browserStarter;
            ContentDispatcher = contentDispatcher;
        }

        /// <summary>
        /// Deserializes only the shared base fields to learn which handler to use, leaving the full
        /// typed parse to HandleRequest or HandleBrowserRequest.
        /// </summary>
        private NativeHostRequestId? GetRequestId(RequestJObject requestJObject)
        {
            var reqBase = requestJObject.ToObject<NativeHostRequestBase>();
            if (reqBase == null)
            {
                Log.Error("Failed to parse NativeHostRequestBase from request object");
                return null;
            }
            return reqBase.RequestId;
        }

        /// <summary>
        /// Parses the request into its concrete type REQ and wraps it with the raw JObject in a
        /// context. A null parse or a null handler result both give null rather than an empty JSON
        /// object.
        /// </summary>
        private async Task<string> HandleRequest<REQ, RES>(Func<BaseRequestContext<REQ>, Task<RES>> handler, RequestJObject requestJObject)
            where REQ : NativeHostRequestBase
            where RES : NativeHostResponseBase
        {
            var request = requestJObject.ToObject<REQ>();
            if (request == null)
            {
                Log.Error($"Failed to parse request JSON as {typeof(REQ).Name}");
                return null;
            }

            var ctx = new BaseRequestContext<REQ>(requestJObject, request);
            var response = await handler(ctx);
            if (response == null)
            {
                return null;
            }

            return Json.ObjectToString(response);
        }

        /// <summary>
        /// Differs from HandleRequest only in the browser check, which runs before the request is
        /// even parsed. The browser found there is handed to the handler through the context, so
        /// handlers can use ctx.Browser without checking for null.
        /// </summary>
        private async Task<string> HandleBrowserRequest<REQ, RES>(
            Func<BrowserRequestContext<REQ>, Task<RES>> handler,
            RequestJObject requestJObject)
            where REQ : NativeHostRequestBase
            where RES : NativeHostResponseBase
        {
            var browser = BrowserStarter.GetBrowserInstance();
            if (browser == null)
            {
                Log.Error("Browser not running");
                return null;
            }
            var request = requestJObject.ToObject<REQ>();
            if (request == null)
            {
                Log.Error($"Failed to parse request JSON as {typeof(REQ).Name}");
                return null;
            }

            var ctx = new BrowserRequestContext<REQ>(requestJObject, request, browser);
            var response = await handler(ctx);
            if (response == null)
            {
                return null;
            }

            return Json.ObjectToString(response);
        }

        /// <summary>
        /// Requests that may arrive before a browser exists, such as Handshake, StartBrowser,
        /// GetCdpBridgeInfo and CanLoadDriverInBrowserExtension, use HandleRequest so the
        /// missing-browser check does not reject them.
        /// </summary>
        private Task<string> DispatchInternal(NativeHostRequestId msgId, RequestJObject requestJObject)
        {
            switch (msgId)
            {
                case NativeHostRequestId.Handshake:

                    return HandleRequest<HandshakeRequest, HandshakeResponse>(
                        Handshake, requestJObject);

                case NativeHostRequestId.GetBrowserHwndForTabId:

                    return HandleBrowserRequest<GetBrowserHwndForTabIdRequest, GetBrowserHwndForTabIdResponse>(
                        GetBrowserHwndForTabId, requestJObject);

                case NativeHostRequestId.CanLoadDriverInBrowserExtension:

                    return HandleRequest<CanLoadDriverInBrowserExtensionRequest, CanLoadDriverInBrowserExtensionResponse>(
                        CanLoadDriverInBrowserExtension, requestJObject);

                case NativeHostRequestId.GetDriverVersionsEmbeddedInExtension:
                    
                    return HandleBrowserRequest<GetDriverVersionsEmbeddedInExtensionRequest, GetDriverVersionsEmbeddedInExtensionResponse>(
                        GetDriverVersionsEmbeddedInExtension, requestJObject);

                case NativeHostRequestId.IsProfileWindow:

                    return HandleBrowserRequest<IsProfileWindowRequest, IsProfileWindowResponse>(
                        IsProfileWindow, requestJObject);

                case NativeHostRequestId.BrowserDriverRequest:

                    return HandleBrowserRequest<BrowserDriverRequestRequest, BrowserDriverRequestResponse>(
                        BrowserDriverRequest, requestJObject);

                case NativeHostRequestId.GetActiveTabId:

                    return HandleBrowserRequest<GetActiveTabIdRequest, GetActiveTabIdResponse>(
                        GetActiveTabId, requestJObject);

                case NativeHostRequestId.GetBrowserData:

                    return HandleBrowserRequest<GetBrowserDataRequest, GetBrowserDataResponse>(
                        GetBrowserData, requestJObject);

                case NativeHostRequestId.SetBrowserData:

                    return HandleBrowserRequest<SetBrowserDataRequest, SetBrowserDataResponse>(
                        SetBrowserData, requestJObject);

                case NativeHostRequestId.StartBrowser:

                    return HandleRequest<StartBrowserRequest, StartBrowserResponse>(
                        StartBrowser, requestJObject);

                case NativeHostRequestId.GetCdpBridgeInfo:

                    return HandleRequest<GetCdpBridgeInfoRequest, GetCdpBridgeInfoResponse>(
                        GetCdpBridgeInfo, requestJObject);

                // An id that parses but has no case here is logged and answered with null, the
                // same as any other failure.
                default:
                    Log.Error($"Cannot dispatch unknown request {msgId}");
                    return Task.FromResult<string>(null);
            }
        }

        /// <summary>
        /// Public entry point of IRequestDispatcher. Parse failures return before the try block.
        /// Only exceptions raised inside DispatchInternal and the handlers are caught.
        /// </summary>
        public async Task<string> Dispatch(string requestJson)
        {
            var requestJObject = RequestJObject.FromJSON(requestJson);
            if (requestJObject == null)
            {
                Log.Error($"Failed to parse request JSON: {requestJson}");
                return null;
            }
            // GetRequestId has already logged when the base parse fails, so this branch returns
            // without logging again.
            var msgId = GetRequestId(requestJObject);
            if (msgId == null)
            {
                return null;
            }
            LogUtils.LogExtra($"Received background request: {msgId} {requestJson}");
            string response = null;

            try
            {
                response = await DispatchInternal(msgId.Value, requestJObject);
                LogUtils.LogExtra($"Background response: {msgId} {response}");
            }
            catch(Exception ex)
            {
                // The exception is traced and not rethrown, so response keeps its initial null and
                // the caller receives null.
                ex.Trace($"Error processing native host request {msgId}");
            }
            return response;
        }
    }
}
