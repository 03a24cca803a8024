using System;
using System.Threading.Tasks;
using UiPath.Code.Shared.BrowserRequests;
using UiPath.SharedResources.Browser;
using UiPath.WebAppDotNetHook;
using WebAppDotNetHook.Browser;

namespace WebAppDotNetHook.Messaging
{
    internal static class IFrameScriptExtensions
    {
        // Browser driver code can be loaded either through C# code (IFrame.ExecuteScript()) or through JS code (within other JS scripts)
        // - if jsExecution is true, get the version that is not "self-reactivating"
        private static string BrowserDriver_For_EmbeddedBrowser => _BrowserDriver_For_EmbeddedBrowser.Value;
        public static string BrowserDriver_Content_PageWorld => _BrowserDriver_Content_PageWorld.Value;

        /// <summary>
        /// Runs a script and parses its string result as JSON into T. A non-success status is
        /// passed through unchanged. Null data, non-string data or unparseable JSON gives
        /// InvalidScriptResultJson.
        /// </summary>
        public static async Task<RequestResult<T>> ExecuteWithType<T>(
            this IFrame frame,
            string script,
            TimeSpan? timeout = default) where T : class
        {
            RequestResultRaw result = default;

            result = await frame.ExecuteScript(script, timeout);
            if (result.Status != RequestResultCode.Success)
            {
                WebAppLogger.Error($"{nameof(IFrameScriptExtensions)}.{nameof(ExecuteWithType)} - execute failed with status {result.Status} for script with expected type {typeof(T).FullName}.");
                return new RequestResult<T>(result.Status);
            }

            WebAppLogger.Info($"{nameof(IFrameScriptExtensions)}.{nameof(ExecuteWithType)} - resultRaw.Data={result.Data}");
            // A number or JObject result is not converted. Only string data is parsed, so any
            // other type ends as InvalidScriptResultJson.
            var resultString = result.Data as string;
            if (resultString != null && JsonTools.JsonTo(resultString, out T resultT))
            {
                return new RequestResult<T>(resultT);
            }

            WebAppLogger.Error($"{nameof(IFrameScriptExtensions)}.{nameof(ExecuteWithType)} - could not deserialize expected type {typeof(T).FullName}.");
            return new RequestResult<T>(RequestResultCode.InvalidScriptResultJson);
        }

        /// <summary>
        /// Fail sets only Result. FrameId stays default, so read it only after checking
        /// Result.Status.
        /// </summary>
        public struct ExecuteDriverRequestResult
        {
            public RequestResultRaw Result;
            public TargetFrameId FrameId;
            public static ExecuteDriverRequestResult Fail(RequestResultCode errorCode = RequestResultCode.Fail)
                => new ExecuteDriverRequestResult()
                {
                    Result = new RequestResultRaw(errorCode)
                };
        }

        /// <summary>
        /// Runs in two passes. First the wrapper runs alone. If the page reports the driver is not
        /// loaded, the same wrapper runs again prefixed by the driver args and the driver. The
        /// large driver source is sent only when needed.
        /// </summary>
        public static async Task<ExecuteDriverRequestResult> ExecuteDriverRequest(this IFrame frame, string request, TimeSpan? timeout = default)
        {
            // The request is inserted verbatim and must be valid script text where the placeholder
            // sits.
            var executorWrapper = CodeGenScripts.FrameExecutor.Replace("__DRIVER_REQUEST_TO_EXECUTE__", request);
            var executorResult = await frame.ExecuteWithType<EmbeddedFrameExecutorScriptResponse>(executorWrapper, timeout);
            if (executorResult.Status != RequestResultCode.Success || executorResult.Data == null)
            {
                // error is logged inside ExecuteWithType
                WebAppLogger.Error($"{nameof(IFrameScriptExtensions)}.{nameof(ExecuteDriverRequest)} - executor failed.");
                return ExecuteDriverRequestResult.Fail(executorResult.Status);
            }

            if (!executorResult.Data.AlreadyInjected)
            {
                WebAppLogger.Info($"{nameof(IFrameScriptExtensions)}.{nameof(ExecuteDriverRequest)} - loading BrowserDriver_For_EmbeddedBrowser.js for browser {frame.Browser.Id} and frame {frame.DriverFrameId}");
                // Order matters: args first, then the driver, then "return" of the same wrapper,
                // all in one try/catch function. This way the request runs in the same evaluation
                // that injects the driver and sees its args.
                var scriptToInject = CodeGenScripts.AsTryCatchJsFunction(CodeGenScripts.GetBrowserDriverArgsScript(frame.IsModeSingleFrame, frame.DriverFrameId) + BrowserDriver_For_EmbeddedBrowser + "\nreturn " + executorWrapper);
                executorResult = await frame.ExecuteWithType<EmbeddedFrameExecutorScriptResponse>(scriptToInject, timeout);
                if (executorResult.Status != RequestResultCode.Success || executorResult.Data == null)
                {
                    // error is logged inside ExecuteWithType
                    WebAppLogger.Error($"{nameof(IFrameScriptExtensions)}.{nameof(ExecuteDriverRequest)} - executor with setup failed.");
                    return ExecuteDriverRequestResult.Fail(executorResult.Status);
                }
            }

            // when we call the request function, the proper way of reading the result, considering forwarding (if used), is:
            //   - we need to get the same target frame where we called the function
            //   - read the result from targetFrame_executeDriverRequestResult.data.RequestFunctionResult
            return new ExecuteDriverRequestResult
            {
                Result = new RequestResultRaw(RequestResultCode.Success, executorResult.Data.RequestFunctionResult),
                FrameId = new TargetFrameId(FrameIdType.IndexInParent, executorResult.Data.FrameIdxInParent, null)
            };
        }

        private static string ConcatExtraPageWorldCode(string code, string extraPageCode)
        {
            // for debug driver and/or selector editor we need to know what we extuted, so we need to put extra code after the js comments in the main script
            // if we used code.indexOf("\r\n", idxOpen + 1) then the chance of false positives is too high

            var idxOpen = 0;
            if (code.StartsWith("/*"))
            {
                var idxClose = code.IndexOf("*/");
                if (idxClose != -1)
                {
                    idxOpen = idxClose + "*/".Length;
                }
            }

            return code.Insert(idxOpen, extraPageCode);
        }

        /// <summary>
        /// Runtime content scripts are fetched once and shared by both driver variants.
        /// </summary>
        private static Lazy<string> _BrowserExtraPageWorldCode = new Lazy<string>(() => BrowserDriverRuntime.GetRuntimeContentScripts());

        /// <summary>
        /// Built once on first use. Later changes to the runtime scripts are not picked up. Empty
        /// extra code leaves the driver text unchanged.
        /// </summary>
        private static Lazy<string> _BrowserDriver_For_EmbeddedBrowser = new Lazy<string>(() =>
        {
            WebAppLogger.Info("Loading BrowserDriver_For_EmbeddedBrowser.");
            string browserDriver = BrowserDriverScripts.GetScript("BrowserDriver_For_EmbeddedBrowser");

            if (_BrowserExtraPageWorldCode.Value.Length > 0)
            {
                return ConcatExtraPageWorldCode(browserDriver, _BrowserExtraPageWorldCode.Value);
            }

            return browserDriver;
        });

        // this driver is used by CefSharp through resources for starting the embedded browser so that we execute our driver after EVERYTHING is loaded in browser (including FullPage cef - the _frame is added after load)
        private static Lazy<string> _BrowserDriver_Content_PageWorld = new Lazy<string>(() =>
        {
            WebAppLogger.Info("Loading BrowserDriver_Content_PageWorld.");
            string browserDriver = BrowserDriverScripts.GetScript("BrowserDriver_Content_PageWorld");

            if (_BrowserExtraPageWorldCode.Value.Length > 0)
            {
                return ConcatExtraPageWorldCode(browserDriver, _BrowserExtraPageWorldCode.Value);
            }

            return browserDriver;
        });
    }
}
