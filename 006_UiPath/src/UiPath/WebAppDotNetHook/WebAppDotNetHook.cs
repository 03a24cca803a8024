/*
 * Adapts typed handler delegates to the two callback interfaces and generates the JavaScript text
 * injected into browser frames. Each callback parses the input's RequestRaw into its request type,
 * calls its delegate and reduces the typed result to a RequestResult of BaseResponse. The script
 * builders nest one another: templates are wrapped in an immediately invoked function, optionally
 * JSON.stringify'd, and can reference the driver's global key declared in a shared prefix. The
 * frame templates are built once, on first access, through Lazy. A logger adapter and a
 * uint-backed id type complete the file.
 */
namespace UiPath.WebAppDotNetHook
{
    using System;
    using System.Threading.Tasks;
    using UiPath.Code.Shared.BrowserRequests;
    using UiPath.ManagedDotNetHook;
    using UiPath.Common;

    internal class CallbackRequest<RequestType, ResponseType> : CallbackRequestBase, IRequest
        where RequestType : BaseRequest
        where ResponseType : BaseResponse
    {
        private readonly Func<RequestType, Task<RequestResult<ResponseType>>> _handlerFunc;
        public CallbackRequest(Func<RequestType, Task<RequestResult<ResponseType>>> handlerFunc)
        {
            _handlerFunc = handlerFunc;
        }

        /// <summary>
        /// An explicit interface implementation, so it is reachable only through a
        /// CallbackRequestBase reference, as in ProcessRawRequest.
        /// </summary>
        async Task<RequestResult<BaseResponse>> CallbackRequestBase.Process(InputMessage inputMessage)
        {
            if (!JsonTools.JObjectTo(inputMessage.RequestRaw, out RequestType request))
                return Error(RequestResultCode.InputErrorJsonParse, $"could not parse input json: {inputMessage.RequestRaw}");

            var resultData = await _handlerFunc(request);

            // Non-null Data becomes a Success result whatever Status the handler set. Only a
            // data-less result keeps the handler's status code.
            return resultData.Data != null
                ? new RequestResult<BaseResponse>(resultData.Data)
                : new RequestResult<BaseResponse>(resultData.Status);
        }

        static RequestResult<BaseResponse> Error(RequestResultCode code, string errorMsg)
        {
            WebAppLogger.Error($"Returning {code} because {errorMsg}");
            return new RequestResult<BaseResponse>(code);
        }
    }

    /// <summary>
    /// Carries the parsed request for the handler's own logic and the unparsed InputMessage, so the
    /// handler can still forward the original message to the browser.
    /// </summary>
    internal class HandlerWithBrowserArgs<RequestType>  where RequestType : BaseRequest
    {
        public IBrowser Browser { get; private set; }
        public InputMessage InputMessage { get; private set; }
        public RequestType Request { get; private set; }
        public HandlerWithBrowserArgs(IBrowser browser, InputMessage input, RequestType request)
        {
            this.Browser = browser;
            this.InputMessage = input;
            this.Request = request;
        }
    }

    internal class CallbackRequestWithBrowser<RequestType, ResponseType> : CallbackRequestWithBrowserBase, IRequest
        where RequestType : BaseRequest
        where ResponseType : BaseResponse
    {
        private readonly Func<HandlerWithBrowserArgs<RequestType>, Task<RequestResult<ResponseType>>> _handlerFunc;
        public CallbackRequestWithBrowser(Func<HandlerWithBrowserArgs<RequestType>, Task<RequestResult<ResponseType>>> handlerFunc)
        {
            _handlerFunc = handlerFunc;
        }

        /// <summary>
        /// Same parse, call and reduce sequence as CallbackRequest. The only difference is the
        /// resolved browser bundled into the handler arguments.
        /// </summary>
        async Task<RequestResult<BaseResponse>> CallbackRequestWithBrowserBase.Process(IBrowser browser, InputMessage inputMessage)
        {
            if (!JsonTools.JObjectTo(inputMessage.RequestRaw, out RequestType request))
                return Error(RequestResultCode.InputErrorJsonParse, $"could not parse input json: {inputMessage.RequestRaw}");

            HandlerWithBrowserArgs<RequestType> args = new HandlerWithBrowserArgs<RequestType>(browser, inputMessage, request);
            var resultData = await _handlerFunc(args);

            return resultData.Data != null
                ? new RequestResult<BaseResponse>(resultData.Data)
                : new RequestResult<BaseResponse>(resultData.Status);
        }

        static RequestResult<BaseResponse> Error(RequestResultCode code, string errorMsg)
        {
            WebAppLogger.Error($"Returning {code} because {errorMsg}");
            return new RequestResult<BaseResponse>(code);
        }
    }

    internal static class CodeGenScripts
    {
        private static readonly string HookType = "sharp";
        /// <summary>
        /// The page-side driver object is looked up under this window key, both by FrameExecutor
        /// and by WrapRequestInput.
        /// </summary>
        private static readonly string BrowserDriverGlobalKey = $"g_uipath_embedded_{HookType}_25_10_155_37129";
        private static readonly string ArgsGlobalKey = $"g_uipath_embedded_args_25_10_155_37129";
        private static readonly string HTMLUseNativeProxyOption = "UIPATH_USE_HTML_NATIVE_PROXY";


        public static string GetBrowserDriverArgsScript(bool isSingleFrameMode, double currentFrameId)
        {
            // An unset or empty variable both become the text DEFAULT, so the page never receives
            // an empty proxy option.
            var useNativeProxyValue = CSharpTools.GetEnvironmentVariable(HTMLUseNativeProxyOption);
            if (string.IsNullOrEmpty(useNativeProxyValue)) // true, if the variable was not set on the environment
            {
                useNativeProxyValue = "DEFAULT";
            }

            JsonTools.ObjectToJson(new BrowserDriver_Embedded_InitArgs(
                    HookType,                                                       // hookType
                    isSingleFrameMode,                                              // isSingleFrameMode
                    DebugVars.s_EnableScriptTracing,                                // enableScriptTracing
                    DebugVars.s_EnableBrowserDriverLoggingForFileOutput.Value,      // enableScriptLogging
                    useNativeProxyValue,                                            // useNativeProxyValue
                    currentFrameId,                                                 // frame ID of current frame we're injecting into
                    global::WebAppDotNetHook.Messaging.IFrameScriptExtensions.BrowserDriver_Content_PageWorld
                ), out string serializedArgs);

            // The window check lets the script run where no window exists. The string 'true' is
            // returned in both cases.
            string argsScript = $"if (typeof window !== 'undefined') {{ window['{ArgsGlobalKey}'] = {serializedArgs}; }}\n" +
                $" return 'true';";

            return AsImmediatelyInvokedJsFunction(argsScript);
        }


        #region Frame wrapping scripts
        /// <summary>
        /// Yields JSON such as {"frameIdxInParent":2}. The value is -1 when there is no window, for
        /// a top-level window, or when the window is not found among its parent's frames.
        /// </summary>
        private static Lazy<string> _frameGetIdxInParent = new Lazy<string>(() =>
            AsImmediatelyInvokedJsFunction($@"
    let getFrameIdxInParent = function() {{
        if (typeof window === 'undefined' || window.parent === window || window.parent === null) {{
            return -1;
        }}
        var childrenArray = window.parent.frames;
        for (var i = 0; i < childrenArray.length; i++) {{
            if (childrenArray[i] === window) {{
                return i;
            }}
        }}
        return -1;
    }};

    return {{
        'frameIdxInParent': getFrameIdxInParent()
    }};", needsJsonResult: true)
        );


        public static string FrameGetIdxInParent => _frameGetIdxInParent.Value;

        /// <summary>
        /// Holds the literal token __DRIVER_REQUEST_TO_EXECUTE__ where a request expression goes;
        /// the template does not substitute it itself. If the driver global is absent, the response
        /// returns early with alreadyInjected false and an empty requestFunctionResult. A thrown
        /// error is stored in requestFunctionDetailedError instead of escaping.
        /// </summary>
        private static Lazy<string> _frameExecutor = new Lazy<string>(() =>
            AsFunctionWithCommonVariables($@"
    let getFrameIdxInParent = function() {{
        if (typeof window === 'undefined' || window.parent === window || window.parent === null) {{
            return -1;
        }}
        var childrenArray = window.parent.frames;
        for (var i = 0; i < childrenArray.length; i++) {{
            if (childrenArray[i] === window) {{
                return i;
            }}
        }}
        return -1;
    }};

    let frameExecutorResponse = {{
        'frameIdxInParent': getFrameIdxInParent(),
        'alreadyInjected' : false,
        'requestFunctionResult' : ''
    }};

    frameExecutorResponse.alreadyInjected = (typeof window !== 'undefined') && (window[browserDriverGlobalKey] != null);
    if (!frameExecutorResponse.alreadyInjected)
    {{
        return frameExecutorResponse;
    }}

    try
    {{
        frameExecutorResponse.requestFunctionResult = __DRIVER_REQUEST_TO_EXECUTE__;
    }}
    catch (e)
    {{
        console.error(e);

        // Add the error as an additional field, to be logged ocasionally.
        // Logs are harder to get for web widgets.
        frameExecutorResponse.requestFunctionDetailedError = e.stack || String(e);
    }}

    return frameExecutorResponse;"
            , needsJsonResult: true)
        );

        public static string FrameExecutor => _frameExecutor.Value;
        #endregion


        #region Script helpers
        /// <summary>
        /// The wrapped script needs its own return statement to yield a value. Any exception
        /// becomes a JSON string with a detailedError field.
        /// </summary>
        public static string AsTryCatchJsFunction(string script)
        {
            return @"(function() {
 try {
 " + script + @";
 } catch(e) { return JSON.stringify({ 'detailedError' : (e.stack || String(e)) }); } })();";
        }

        /// <summary>
        /// With code "return 1", this gives "(function() { return 1 })();", or
        /// "JSON.stringify((function() { return 1 })());" when needsJsonResult is true.
        /// </summary>
        static string AsImmediatelyInvokedJsFunction(string code, bool needsJsonResult = false)
        {
            string invokeStr = "(function() { " + code + " })()";
            if (needsJsonResult)
                return $"JSON.stringify({invokeStr});";

            return $"{invokeStr};";
        }

        static string AsFunctionWithCommonVariables(string code, bool needsJsonResult = false)
        {
            // Prepends a declaration of browserDriverGlobalKey inside the function, so template
            // code can refer to the key by that name.
            return AsImmediatelyInvokedJsFunction($@"
let browserDriverGlobalKey = '{BrowserDriverGlobalKey}';
{code}", needsJsonResult);
        }
        #endregion

        /// <summary>
        /// inputJson is inserted as a JavaScript object literal, not as a quoted string. For
        /// example, {"a":1} with index 3 calls ProcessRequest_JsonResponse({"a":1}, 3). If the
        /// driver global is missing, calling the method throws a TypeError in the page.
        /// </summary>
        public static string WrapRequestInput(string inputJson, int requestIdx)
        {
            return AsImmediatelyInvokedJsFunction(
                $"return window['{BrowserDriverGlobalKey}'].ProcessRequest_JsonResponse({inputJson}, {requestIdx});");
        }
    }

    /// <summary>
    /// Forwards every level to the matching Logger.DT method unchanged.
    /// </summary>
    internal class DefaultLogger : ILogger
    {
        public void Error(string msg)
        {
            Logger.DTError(msg);
        }

        public void Info(string msg)
        {
            Logger.DTInfo(msg);
        }

        public void Warning(string msg)
        {
            Logger.DTWarning(msg);
        }
    }

    /// <summary>
    /// Wraps a uint, with ordering by that value and no equality operators of its own.
    /// </summary>
    struct ObjectID
    {
        public ObjectID(uint id)
        {
            Value = id;
        }

        uint Value { get; set; }

        public override string ToString()
        {
            return Value.ToString();
        }

        public static ObjectID Parse(string s)
        {
            // uint.Parse throws FormatException on non-numeric text and OverflowException for
            // negative or too-large values.
            return new ObjectID(uint.Parse(s));
        }

        public static ObjectID operator ++(ObjectID a)
        {
            // Returns a new id rather than changing the operand. In the default unchecked context,
            // uint.MaxValue + 1 wraps to 0.
            return new ObjectID(a.Value + 1);
        }

        public static bool operator <(ObjectID a, ObjectID b)
        {
            return a.Value < b.Value;
        }
        
        public static bool operator >(ObjectID a, ObjectID b)
        {
            return a.Value > b.Value;
        }
    }
}
