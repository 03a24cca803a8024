/*
 * Turns one raw JSON request string into one JSON response string. It parses the input, then picks
 * a route by the message id. Registered browserless callbacks run directly. Every other id needs
 * the browser named by the input's BrowserId: registered browser callbacks get that browser, and
 * unregistered ids are passed to the browser's own handler. Each handler's typed result
 * (RequestResult) or untyped result (RequestResultRaw) is serialized by
 * ToEmbeddedBrowserResponseJson. That method nests the data JSON as a string inside an outer
 * object together with the numeric result code.
 */
namespace UiPath.WebAppDotNetHook
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Threading.Tasks;
    using UiPath.Code.Shared.BrowserNative;
    using UiPath.Code.Shared.BrowserRequests;
    using global::WebAppDotNetHook.Messaging;

    internal class RequestHandler
    {
        /// <summary>
        /// Maps each message id to the callback that answers it. Ids missing from this map are not
        /// rejected: ProcessRawRequest forwards them unchanged to the target browser's Handle
        /// method.
        /// </summary>
        private Dictionary<ENativeMessage, IRequest> _requestInfos;

        public RequestHandler()
        {
            // The entry type sets the routing: CallbackRequest entries run without a browser, and
            // CallbackRequestWithBrowser entries are only reached after the BrowserId has been
            // resolved.
            _requestInfos = new Dictionary<ENativeMessage, IRequest>()
            {
                { ENativeMessage.GetHtmlAttribute,                  new CallbackRequestWithBrowser<GetAttributeRequest, GetAttributeResponse>(GetHtmlAttributeHandler.Handle) },
                { ENativeMessage.GetHtmlRectangle,                  new CallbackRequestWithBrowser<GetRectangleRequest, GetRectangleResponse>(OnGetHtmlRectangle) },
                { ENativeMessage.IsBrowserTabActive,                new CallbackRequestWithBrowser<IsBrowserTabActiveRequest, IsBrowserTabActiveResponse>(OnIsBrowserTabActive) },
                { ENativeMessage.FindFirstEmbeddedBrowser,          new CallbackRequest<FindFirstEmbeddedBrowserRequest, FindFirstEmbeddedBrowserResponse>(FindBrowserWithAttributesHandler.Handle) },
                { ENativeMessage.FindAllEmbeddedBrowsers,           new CallbackRequest<FindAllEmbeddedBrowsersRequest, FindAllEmbeddedBrowsersResponse>(FindAllBrowsersWithAttributesHandler.Handle) },
                { ENativeMessage.SetFocusedHtmlElement,             new CallbackRequestWithBrowser<SetFocusRequest, SetFocusResponse>(OnSetFocusedHtmlElement) },

                { ENativeMessage.Handshake,                         new CallbackRequest<HandshakeRequest, HandshakeResponse>(OnHandshake) },
                { ENativeMessage.IsTabContentAccessible,            new CallbackRequestWithBrowser<IsTabContentAccessibleRequest, IsTabContentAccessibleResponse>(OnIsTabContentAccessible) },
                { ENativeMessage.InjectAndRunJs,                    new CallbackRequestWithBrowser<InjectAndRunJsRequest, InjectAndRunJsResponse>(OnInjectAndRunJs) },
                { ENativeMessage.SupportsReverseCommunication,      new CallbackRequest<SupportsReverseCommunicationRequest, SupportsReverseCommunicationResponse>(OnSupportsReverseCommunication) },
                { ENativeMessage.GetAllFrames_Embedded,             new CallbackRequest<GetAllFrames_Embedded_Request, GetAllFrames_Embedded_Response>(OnGetAllFrames) },
                { ENativeMessage.IsHtmlElemValid,                   new CallbackRequestWithBrowser<IsHtmlElementValidRequest, IsHtmlElementValidResponse>(OnIsHtmlElemValid) },
            };
        }

        /// <summary>
        /// The order of checks matters. A parse failure returns before any lookup. Browserless
        /// callbacks run before the browser lookup, so they succeed even if the BrowserId matches
        /// no browser. Every later branch, including forwarding unregistered ids, needs a browser
        /// that was found.
        /// </summary>
        public async Task<string> ProcessRawRequest(string request)
        {
            InputMessage input = InputMessage.CreateFrom(request);
            if (input == null)
            {
                WebAppLogger.Error("ProcessRawRequest failed - could not extract data from message.");
                return ErrorJson(RequestResultCode.InputErrorJsonParse);
            }

            var messageActionType = input.BaseView.Id;
            WebAppLogger.Info($"ProcessRawRequest - processing request {messageActionType}");

            // On a missing id, TryGetValue leaves requestInfo null, which selects the forwarding
            // branch below.
            _requestInfos.TryGetValue(messageActionType, out IRequest requestInfo);

            if (requestInfo is CallbackRequestBase callbackRequest)
            {
                var result = await callbackRequest.Process(input);
                return ResultToJson(result);
            }

            // The browser is looked up through the shared WebApp instance. A failed lookup is seen
            // here only as a null browser.
            WebApp.Instance.FindBrowserFromId(input.EmbeddedView.BrowserId, out IBrowser browser);
            if (browser == null)
            {
                WebAppLogger.Error($"ProcessRawRequest failed - browser with id={input.EmbeddedView.BrowserId} not found.");
                return ErrorJson(RequestResultCode.CouldNotFindBrowser);
            }

            if (requestInfo is CallbackRequestWithBrowserBase websiteRequest)
            {
                var result = await websiteRequest.Process(browser, input);
                return ResultToJson(result);
            }

            if (requestInfo == null)
            {
                // Unregistered ids get the browser's untyped result, so they are serialized with
                // RawResultToJson instead of ResultToJson.
                var resultRaw = await browser.Handle(input);
                return RawResultToJson(resultRaw);
            }

            // Reached only for a registered entry whose type is neither callback base; it is
            // reported as an unimplemented message id.
            return ErrorJson(RequestResultCode.InputErrorMessageIdNotImplemented);
        }

        public Task<RequestResult<IsBrowserTabActiveResponse>> OnIsBrowserTabActive(HandlerWithBrowserArgs<IsBrowserTabActiveRequest> args)
        {
            return Task.FromResult(new RequestResult<IsBrowserTabActiveResponse>(
                new IsBrowserTabActiveResponse(args.Browser.IsActive() ? RequestRetCode.Success : RequestRetCode.Fail)
                )
            );
        }

        public async Task<RequestResult<IsTabContentAccessibleResponse>> OnIsTabContentAccessible(HandlerWithBrowserArgs<IsTabContentAccessibleRequest> args)
        {
            // Runs a script in the tab and maps its outcome to Success or Fail; the other
            // constructor argument is always true.
            var result = await args.Browser.ExecuteScript("");
            RequestRetCode retCode = result.Status == RequestResultCode.Success ? RequestRetCode.Success : RequestRetCode.Fail;
            IsTabContentAccessibleResponse response = new IsTabContentAccessibleResponse(true, retCode);
            return new RequestResult<IsTabContentAccessibleResponse>(response);
        }

        public Task<RequestResult<HandshakeResponse>> OnHandshake(HandshakeRequest request)
        {
            RequestResult<HandshakeResponse> result = new RequestResult<HandshakeResponse>(new HandshakeResponse(RequestRetCode.Success));
            return Task.FromResult(result);
        }

        public async Task<RequestResult<SetFocusResponse>> OnSetFocusedHtmlElement(HandlerWithBrowserArgs<SetFocusRequest> args)
        {
            // The browser control is always focused first. The result is only logged and does not
            // change the response.
            var setFocusResult = args.Browser.SetFocus();
            WebAppLogger.Info($"OnSetFocusedHtmlElement - setting focus to the browser result={setFocusResult}");

            // Element-level requests go through the browser's typed handler, with the original
            // message passed along; tab-level requests stop after the focus call above.
            if (IsTargetingWebCtrl(args.Request))
            {
                return await args.Browser.HandleTyped<SetFocusResponse>(args.InputMessage);
            }
            else
            {
                return new RequestResult<SetFocusResponse>(new SetFocusResponse(RequestRetCode.Success));
            }
        }

        public async Task<RequestResult<GetRectangleResponse>> OnGetHtmlRectangle(HandlerWithBrowserArgs<GetRectangleRequest> args)
        {
            // An element target is answered by the browser. A tab-level target reports the
            // browser's own render rectangle.
            if (IsTargetingWebCtrl(args.Request))
                return await args.Browser.HandleTyped<GetRectangleResponse>(args.InputMessage);

            var positionData = args.Browser.GetBrowserPositionData();
            if (positionData == null)
            {
                WebAppLogger.Error("OnGetHtmlRectangle for widget - could not get browser position data");
                return new RequestResult<GetRectangleResponse>(RequestResultCode.ScriptBrowserPositionDataFailed);
            }

            // Rectangle Right and Bottom are X+Width and Y+Height. For example, X=10, Y=20,
            // Width=100, Height=50 gives Left 10, Right 110, Bottom 70, Top 20, passed in that
            // order.
            Rectangle renderRect = positionData.GetRenderRect();
            return new RequestResult<GetRectangleResponse>(new GetRectangleResponse(
                renderRect.Left, renderRect.Right, renderRect.Bottom, renderRect.Top, 1.0, RequestRetCode.Success));
        }

        public async Task<RequestResult<IsHtmlElementValidResponse>> OnIsHtmlElemValid(HandlerWithBrowserArgs<IsHtmlElementValidRequest> args)
        {
            // Tab-level requests get a Success code with a false flag, without asking the browser.
            if (IsTargetingWebCtrl(args.Request))
                return await args.Browser.HandleTyped<IsHtmlElementValidResponse>(args.InputMessage);

            return new RequestResult<IsHtmlElementValidResponse>(
                new IsHtmlElementValidResponse(RequestRetCode.Success, false));
        }

        public async Task<RequestResult<InjectAndRunJsResponse>> OnInjectAndRunJs(HandlerWithBrowserArgs<InjectAndRunJsRequest> args)
        {
            // The script runs in the requested frame first. A failed run returns a Fail response
            // that quotes the code.
            var result = await args.Browser.ExecuteScript(args.Request.JavascriptCode, args.Request.FrameId);
            if (result.Status != RequestResultCode.Success)
            {
                var errorMsg = $"Malformed JS code: {args.Request.JavascriptCode}";
                InjectAndRunJsResponse response = new InjectAndRunJsResponse((int)RequestRetCode.Fail, errorMsg);
                return new RequestResult<InjectAndRunJsResponse>(response);
            }

            // After a successful run, the response comes from the browser's typed handler given
            // the original message, not from the script result above.
            return await args.Browser.HandleTyped<InjectAndRunJsResponse>(args.InputMessage);
        }

        public Task<RequestResult<SupportsReverseCommunicationResponse>> OnSupportsReverseCommunication(SupportsReverseCommunicationRequest request)
        {
            // Always answers Fail, whatever the request holds.
            return Task.FromResult(new RequestResult<SupportsReverseCommunicationResponse>(
                new SupportsReverseCommunicationResponse(RequestRetCode.Fail)
            ));
        }

        public Task<RequestResult<GetAllFrames_Embedded_Response>> OnGetAllFrames(GetAllFrames_Embedded_Request request)
        {
            // Always reports a single frame id, 0.
            return Task.FromResult(new RequestResult<GetAllFrames_Embedded_Response>(
                new GetAllFrames_Embedded_Response(new List<double>() { 0 })
            ));
        }

        public static bool IsTargetingBrowserTab(BaseRequest request)
        {
            return !IsTargetingWebCtrl(request);
        }

        /// <summary>
        /// A request targets an element only when CustomId is non-empty, parses as
        /// HtmlElementIdData and has a non-empty ElementId. An empty CustomId or a parse failure
        /// counts as targeting the tab.
        /// </summary>
        public static bool IsTargetingWebCtrl(BaseRequest request)
        {
            if (request.CustomId.Length == 0)
                return false;

            if (!JsonTools.JsonTo<HtmlElementIdData>(request.CustomId, out var idData))
                return false;

            return idData.ElementId.Length != 0;
        }

        private string ErrorJson(RequestResultCode code)
        {
            // The raw result built here carries no data, only the code.
            WebAppLogger.Info("ProcessRawRequest - error json returned with code " + code);
            return RawResultToJson(new RequestResultRaw(code));
        }

        public string ResultToJson<ResponseType>(RequestResult<ResponseType> result) where ResponseType : BaseResponse
        {
            return ToEmbeddedBrowserResponseJson(result.Status, result.Data);
        }

        public string RawResultToJson(RequestResultRaw rawResult)
        {
            return ToEmbeddedBrowserResponseJson(rawResult.Status, rawResult.Data);
        }

        /// <summary>
        /// String data is taken as ready-made JSON and is not serialized again. Any other data is
        /// serialized first. Either failure returns string.Empty rather than throwing, so callers
        /// receive an empty response.
        /// </summary>
        public string ToEmbeddedBrowserResponseJson(RequestResultCode resultCode, object resultData)
        {
            string dataJson = "";
            if (resultData is string dataStr)
            {
                dataJson = dataStr;
            }
            else if (!JsonTools.ObjectToJson(resultData, out dataJson))
            {
                WebAppLogger.Error("JsonTools.ObjectToJson failed - script result could not be converted to json.");
                return string.Empty;
            }

            // The data JSON becomes a string field of the outer object, so consumers must parse
            // twice: first the outer object, then the data string.
            if (!JsonTools.ObjectToJson(new EmbeddedBrowserResponse((int)resultCode, dataJson), out string json))
            {
                WebAppLogger.Error("RawResultToJson failed - script result could not be converted to json.");
                return string.Empty;
            }
            return json;
        }
    }

    /// <summary>
    /// A typed handler result. Built from a code, it carries null Data; built from a response, its
    /// Status is always Success. CallbackRequest and CallbackRequestWithBrowser check Data, not
    /// Status, to tell the two apart.
    /// </summary>
    internal struct RequestResult<ResponseType> where ResponseType : class
    {
        public readonly RequestResultCode Status;
        public readonly ResponseType Data;

        public RequestResult(RequestResultCode s) : this(s, null)
        {}

        public RequestResult(ResponseType response) : this(RequestResultCode.Success, response)
        { }

        private RequestResult(RequestResultCode resultCode, ResponseType response)
        {
            Status = resultCode;
            Data = response;
        }
    }

    /// <summary>
    /// An untyped result for messages that browsers handle directly. The one-argument constructor
    /// leaves Data null, as ErrorJson uses it.
    /// </summary>
    internal struct RequestResultRaw
    {
        public readonly RequestResultCode Status;
        public readonly object Data;

        public RequestResultRaw(RequestResultCode s)
        {
            Status = s;
            Data = null;
        }

        public RequestResultRaw(RequestResultCode s, object d)
        {
            Status = s;
            Data = d;
        }
    }
}
