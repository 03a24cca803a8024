/*
 * Runs JavaScript in one frame of a CDP target and turns the outcome into a
 * CallBrowserDriverResult. Each call first waits for the frame's execution context of the chosen
 * world, then sends Runtime.callFunctionOn or Runtime.evaluate to that context's unique id, and
 * finally maps the returned RemoteObject through TranslateResult. The frame data, world and
 * session are fixed at construction, so an executor stays bound to one frame and one world.
 */
using Newtonsoft.Json.Linq;

using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using RuntimeDomain = UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Tools;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP;

/// <summary>
/// For executing JavaScript in the target frame.
/// <br/>
/// In future, maybe clients such as media automation can reuse this to
/// execute JS, although it exposes internal types directly in the function
/// signatures...
/// </summary>
internal class JavascriptExecutor
{
    PerFrameData _frameData;
    ExecutionWorld _world;
    /// <summary>
    /// Taken from the frame's target data once in the constructor; every script call goes through
    /// this session.
    /// </summary>
    Utils.SessionWrapper _session;
    /// <summary>
    /// Used only to wait for the execution context, and only when no SendOptions or no TimeoutMs is
    /// given.
    /// </summary>
    uint _defaultTimeoutForGettingContext;

    public JavascriptExecutor(PerFrameData frameData, ExecutionWorld world, uint defaultTimeoutForGettingContext)
    {
        _frameData = frameData;
        _world = world;
        _session = frameData.PerTargetData.Session;
        _defaultTimeoutForGettingContext = defaultTimeoutForGettingContext;
    }

    /// <summary>
    /// A null timeoutMs still builds SendOptions, so the context wait falls back to the default
    /// timeout.
    /// </summary>
    public async Task<CallBrowserDriverResult<JToken>> ExecuteFunction(string jsFunctionCodeWithNoArgs, uint? timeoutMs)
    {
        // No arguments are sent, so the function is invoked without
        // arguments (if the JS function uses args, actually it will crash).
        return await ExecuteFunction(jsFunctionCodeWithNoArgs, new SendOptions(timeoutMs));
    }

    public async Task<CallBrowserDriverResult<JToken>> ExecuteFunction(
        string jsFunctionCodeWithNoArgs,
        SendOptions? sendOptions = null)
    {
        try
        {
            // The same SendOptions is also passed on to the CDP call, so with TimeoutMs 1000 the
            // context wait can take up to 1000 ms before the call itself is sent.
            uint timeoutMs = sendOptions?.TimeoutMs ?? _defaultTimeoutForGettingContext;
            var context = await GetExecutionContext(timeoutMs);

            // A null context means the wait for the context ran out, so it is reported as TIMEOUT
            // rather than FAIL.
            if (context == null)
            {
                return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.TIMEOUT);
            }

            // awaitPromise is true, so an async function's resolved value is returned instead of a
            // Promise object.
            var result = await _session.Runtime.CallFunctionOn(
                functionDeclaration: jsFunctionCodeWithNoArgs,
                uniqueContextId: context.UniqueId,
                awaitPromise: true,
                sendOptions: sendOptions);

            // A script that throws still produces a response; its exception details are turned
            // into FAIL here, while transport errors surface as exceptions below.
            if (result.ExceptionDetails is not null)
            {
                Log.Error("Error in CallFunctionOn: " + result.ExceptionDetails.Text);
                return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.FAIL);
            }

            return TranslateResult(result.Result);
        }
        catch (CdpTimeoutException)
        {
            // This catch comes before the general one, so a CDP timeout gives TIMEOUT while any
            // other exception gives FAIL.
            Log.Error("ExecuteFunction: Timeout while executing JavaScript function // " + jsFunctionCodeWithNoArgs + " //");
            return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.TIMEOUT);
        }
        catch (Exception ex)
        {
            Log.Error($"ExecuteFunctionWithNoArgs: Error executing JavaScript function: {ex.Message} // {ex.StackTrace} // {jsFunctionCodeWithNoArgs}");
            return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.FAIL);
        }
    }

    public async Task<CallBrowserDriverResult<JToken>> Evaluate(
        string jsCode,
        SendOptions? sendOptions = null)
    {
        try
        {
            uint timeoutMs = sendOptions?.TimeoutMs ?? _defaultTimeoutForGettingContext;
            var context = await GetExecutionContext(timeoutMs);

            if (context == null)
            {
                return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.TIMEOUT);
            }

            // awaitPromise is false here, so an expression that yields a Promise is not waited on
            // and its settled value is not returned.
            var result = await _session.Runtime.Evaluate(
                expression: jsCode,
                uniqueContextId: context.UniqueId,
                awaitPromise: false,
                userGesture: false,
                sendOptions: sendOptions);

            if (result.ExceptionDetails != null)
            {
                Log.Error("ExceptionDetails: " + result.ExceptionDetails.Text);
                return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.FAIL);
            }
            else
            {
                return TranslateResult(result.Result);
            }
        }
        catch (Exception ex)
        {
            // Evaluate has no separate timeout catch, so any exception, including a CDP timeout,
            // yields FAIL.
            ex.Trace();
            return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.FAIL);
        }
    }

    /// <summary>
    /// Some frames might have several execution contexts, though they should have a default one.
    /// We only need the default execution context to run scripts in the user's world.
    /// </summary>
    /// <param name="timeoutMs"></param>
    async Task<RuntimeDomain.ExecutionContextDescription?> GetExecutionContext(uint timeoutMs)
    {
        TaskCompletionSource<RuntimeDomain.ExecutionContextDescription> completion;
        // Default selects the main-world context; any other world value uses the UiPath context
        // source.
        if (_world == ExecutionWorld.Default) // main world
        {
            completion = _frameData.DefaultExecutionContext_CompletionSource;
        }
        else
        {
            completion = _frameData.UiPathExecutionContext_CompletionSource;
        }

        // The completion source is completed elsewhere when the frame reports its context; this
        // only bounds how long to wait for it.
        var result = await completion.Task.WaitToComplete(timeoutMs);
        if (result == Tools.TaskExtensions.WaitResult.Finished)
        {
            // The task is known to be done here, so awaiting it just takes its value.
            return await completion.Task;
        }
        else
        {
            Log.Error($"GetExecutionContext: Timeout while waiting for execution context in world {_world} for frame {_frameData.FrameId}");
            return null;
        }
    }

    /// <summary>
    /// Maps a CDP RemoteObject to a JToken result, keyed on its Type and Subtype strings.
    /// </summary>
    CallBrowserDriverResult<JToken> TranslateResult(RuntimeDomain.RemoteObject r)
    {
        // https://chromedevtools.github.io/devtools-protocol/tot/Runtime/#type-RemoteObject
        if (r.Type == "undefined" || (r.Type == "object" && r.Subtype == "null"))
        {
            // JavaScript undefined and null both become SUCCESS with a null response, so callers
            // cannot tell them apart.
            return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.SUCCESS, null);
        }
        else if (r.Type == "string" || r.Type == "number" || r.Type == "boolean")
        {
            // CDP sends values such as NaN, Infinity or -0 in UnserializableValue with no Value,
            // so such numbers end here as INVALID_BROWSER_DRIVER_RESPONSE.
            if (r.Value == null)
            {
                Log.Error($"TranslateResult: For basic type {r.Type} we don't have an expected Value. (UnserializableValue is '{r.UnserializableValue}')");
                return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.INVALID_BROWSER_DRIVER_RESPONSE, null);
            }
            else
            {
                return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.SUCCESS, r.Value);
            }
        }
        else if (r.Type == "object")
        {
            // An object without a Value, for example one returned by reference, gives SUCCESS with
            // a null response; any other Value, such as an array or an object, is passed through as is.
            return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.SUCCESS, r.Value);
        }
        else
        {
            // Reached for types such as function, symbol or bigint.
            Log.Error($"TranslateResult: Unknown result case");
            return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.INVALID_BROWSER_DRIVER_RESPONSE);
        }
    }
}
