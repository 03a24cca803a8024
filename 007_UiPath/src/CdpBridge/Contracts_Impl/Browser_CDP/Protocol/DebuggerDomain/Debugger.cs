using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    using PJson = Private.PJson;
    using Rand = UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
    /// <summary>
    ///  Debugger domain exposes JavaScript debugging capabilities. It allows setting and removing
    ///  breakpoints, stepping through execution, exploring stack traces, etc.
    /// </summary>
    public class Debugger
    {
        public ISession Session { get; set; }
        /// <summary>
        /// These are instance fields, not constants, so they can be reassigned per instance;
        /// callers pass them as the string arguments of the matching commands. The protocol
        /// compares them case-sensitively, so "StepInto" must keep its capital letters while the
        /// others stay lowercase.
        /// </summary>
        public string ContinueToLocation_TargetCallFrames_Any = "any";
        public string ContinueToLocation_TargetCallFrames_Current = "current";
        public string RestartFrame_Mode_StepInto = "StepInto";
        public string SetInstrumentationBreakpoint_Instrumentation_BeforeScriptExecution = "beforeScriptExecution";
        public string SetInstrumentationBreakpoint_Instrumentation_BeforeScriptWithSourceMapExecution = "beforeScriptWithSourceMapExecution";
        public string SetPauseOnExceptions_State_None = "none";
        public string SetPauseOnExceptions_State_Caught = "caught";
        public string SetPauseOnExceptions_State_Uncaught = "uncaught";
        public string SetPauseOnExceptions_State_All = "all";

        public Debugger(ISession session)
        {
            Session = session;
            // The handler is registered once per Debugger instance and never removed in the code
            // shown. Creating a second Debugger on the same session registers a second dispatcher,
            // and both instances raise their own events for the same message.
            Session.AddDomainEventHandler("Debugger", EventDispatcher);
        }

        /// <summary>
        ///  Continues execution until specific location is reached.
        /// </summary>
        public async Task ContinueToLocation(Location location, // Location to continue to.
            string targetCallFrames = default,
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("location", PJson.Adapt<Location>(location));
            // Optional arguments are added only when supplied, so the browser applies its own
            // default when a parameter is omitted. Passing null and omitting the argument behave
            // the same way.
            if (targetCallFrames != null)
                d.Add("targetCallFrames", PJson.Adapt(targetCallFrames));


            await Session.Send("Debugger.continueToLocation", d, sendOptions);

        }

        /// <summary>
        ///  Disables debugger for given page.
        /// </summary>
        public async Task Disable(
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();

            await Session.Send("Debugger.disable", d, sendOptions);

        }

        /// <summary>
        ///  Enables debugger for the given page. Clients should not assume that the debugging has been
        ///  enabled until the result for this command is received.
        /// </summary>
        public async Task<Enable_Response> Enable(
            double? maxScriptsCacheSize = default, // The maximum size in bytes of collected scripts (not referenced by other heap objects) the debugger can hold. Puts no limit if paramter is omitted.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            // Only a value explicitly given is sent. Omitting maxScriptsCacheSize means no cache
            // limit, not a zero limit.
            if (maxScriptsCacheSize.HasValue)
                d.Add("maxScriptsCacheSize", PJson.Adapt(maxScriptsCacheSize.Value));


            // Session.Send is expected to return the command's "result" object. Any protocol error
            // surfaces from Send itself, before this null check.
            JObject r = await Session.Send("Debugger.enable", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<Enable_Response>();
                if (ret != null)
                    return ret;
            }
            // Enable is reached here when the session returned no result object or it deserialized
            // to null. The message carries no detail, so callers cannot tell the two cases apart;
            // every result-returning command below follows the same pattern.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Evaluates expression on a given call frame.
        /// </summary>
        public async Task<EvaluateOnCallFrame_Response> EvaluateOnCallFrame(string callFrameId, // Call frame identifier to evaluate on.
            string expression, // Expression to evaluate.
            string objectGroup = default, // String object group name to put result into (allows rapid releasing resulting object handles using `releaseObjectGroup`).
            bool? includeCommandLineAPI = default, // Specifies whether command line API should be available to the evaluated expression, defaults to false.
            bool? silent = default, // In silent mode exceptions thrown during evaluation are not reported and do not pause execution. Overrides `setPauseOnException` state.
            bool? returnByValue = default, // Whether the result is expected to be a JSON object that should be sent by value.
            bool? generatePreview = default, // Whether preview should be generated for the result.
            bool? throwOnSideEffect = default, // Whether to throw an exception if side effect cannot be ruled out during evaluation.
            double? timeout = default, // Terminate execution after timing out (number of milliseconds).
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            // Required string arguments are added even when null, so a null callFrameId or
            // expression is sent as a JSON null and rejected by the browser rather than caught
            // here.
            d.Add("callFrameId", PJson.Adapt(callFrameId));
            d.Add("expression", PJson.Adapt(expression));
            if (objectGroup != null)
                d.Add("objectGroup", PJson.Adapt(objectGroup));

            if (includeCommandLineAPI.HasValue)
                d.Add("includeCommandLineAPI", PJson.Adapt(includeCommandLineAPI.Value));

            if (silent.HasValue)
                d.Add("silent", PJson.Adapt(silent.Value));

            if (returnByValue.HasValue)
                d.Add("returnByValue", PJson.Adapt(returnByValue.Value));

            if (generatePreview.HasValue)
                d.Add("generatePreview", PJson.Adapt(generatePreview.Value));

            if (throwOnSideEffect.HasValue)
                d.Add("throwOnSideEffect", PJson.Adapt(throwOnSideEffect.Value));

            // timeout is in milliseconds; for example, 500 ends the evaluation after half a
            // second.
            if (timeout.HasValue)
                d.Add("timeout", PJson.Adapt(timeout.Value));


            JObject r = await Session.Send("Debugger.evaluateOnCallFrame", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<EvaluateOnCallFrame_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Returns possible locations for breakpoint. scriptId in start and end range locations should be
        ///  the same.
        /// </summary>
        public async Task<GetPossibleBreakpoints_Response> GetPossibleBreakpoints(Location start, // Start of range to search possible breakpoint locations in.
            Location end = default, // End of range to search possible breakpoint locations in (excluding). When not specified, end of scripts is used as end of range.
            bool? restrictToFunction = default, // Only consider locations which are in the same (non-nested) function as start.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            // start and end should refer to the same scriptId. end is exclusive, so a range from
            // line 10 to line 12 searches lines 10 and 11 only.
            d.Add("start", PJson.Adapt<Location>(start));
            if (end != null)
                d.Add("end", PJson.Adapt<Location>(end));
            if (restrictToFunction.HasValue)
                d.Add("restrictToFunction", PJson.Adapt(restrictToFunction.Value));


            JObject r = await Session.Send("Debugger.getPossibleBreakpoints", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<GetPossibleBreakpoints_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Returns source for the script with given id.
        /// </summary>
        public async Task<GetScriptSource_Response> GetScriptSource(string scriptId, // Id of the script to get source for.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("scriptId", PJson.Adapt(scriptId));


            JObject r = await Session.Send("Debugger.getScriptSource", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<GetScriptSource_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Disassemble the WebAssembly module into SExpr (https://en.wikipedia.org/wiki/S-expression).
        ///  Using description on https://github.com/ChromeDevTools/devtools-frontend/blob/master/front_end/wasmparser/SExpressionBuilder.js.
        ///  Note: this command should for the most part not be called manually, please use the dedicated playground in the DevTools UI instead.
        /// This command is experimental.
        /// </summary>
        [Private.Experimental("This command is experimental")]
        public async Task<DisassembleWasmModule_Response> DisassembleWasmModule(string scriptId, // Id of the script to disassemble
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("scriptId", PJson.Adapt(scriptId));


            JObject r = await Session.Send("Debugger.disassembleWasmModule", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<DisassembleWasmModule_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Disassemble the next chunk of lines for the module corresponding to the
        ///  stream. If disassembly is complete, this API will invalidate the streamId
        ///  and return an empty chunk. Any subsequent calls for the now invalid stream
        ///  will return errors.This command is experimental.
        /// </summary>
        [Private.Experimental("This command is experimental")]
        public async Task<NextWasmDisassemblyChunk_Response> NextWasmDisassemblyChunk(string streamId,
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            // Once a stream is exhausted, the reply is an empty chunk and the streamId becomes
            // invalid. Callers should loop until the chunk is empty and must not reuse the id
            // afterwards, because later calls fail.
            d.Add("streamId", PJson.Adapt(streamId));


            JObject r = await Session.Send("Debugger.nextWasmDisassemblyChunk", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<NextWasmDisassemblyChunk_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  This command is deprecated. Use getScriptSource instead.
        /// </summary>
        [Obsolete("This command is obsolete")]
        public async Task<GetWasmBytecode_Response> GetWasmBytecode(string scriptId, // Id of the Wasm script to get source for.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("scriptId", PJson.Adapt(scriptId));


            JObject r = await Session.Send("Debugger.getWasmBytecode", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<GetWasmBytecode_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Returns stack trace with given `stackTraceId`.This command is experimental.
        /// </summary>
        [Private.Experimental("This command is experimental")]
        public async Task<GetStackTrace_Response> GetStackTrace(Rand.StackTraceId stackTraceId,
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("stackTraceId", PJson.Adapt<Rand.StackTraceId>(stackTraceId));


            JObject r = await Session.Send("Debugger.getStackTrace", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<GetStackTrace_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Stops on the next JavaScript statement.
        /// </summary>
        public async Task Pause(
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();

            await Session.Send("Debugger.pause", d, sendOptions);

        }

        /// <summary>
        ///  This command is deprecated. Use Debugger.pause and Debugger.setAsyncCallStackDepth instead.
        ///  Pauses JavaScript execution at the next async call, if any.This command is experimental.
        /// </summary>
        [Obsolete("This command is obsolete")]
        [Private.Experimental("This command is experimental")]
        public async Task PauseOnAsyncCall(Rand.StackTraceId parentStackTraceId, // Debugger will pause when async call with given stack trace is started.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("parentStackTraceId", PJson.Adapt<Rand.StackTraceId>(parentStackTraceId));


            await Session.Send("Debugger.pauseOnAsyncCall", d, sendOptions);

        }

        /// <summary>
        ///  Removes JavaScript breakpoint.
        /// </summary>
        public async Task RemoveBreakpoint(string breakpointId,
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("breakpointId", PJson.Adapt(breakpointId));


            await Session.Send("Debugger.removeBreakpoint", d, sendOptions);

        }

        /// <summary>
        ///  Restarts particular call frame from the beginning. The old, deprecated
        ///  behavior of `restartFrame` is to stay paused and allow further CDP commands
        ///  after a restart was scheduled. This can cause problems with restarting, so
        ///  we now continue execution immediatly after it has been scheduled until we
        ///  reach the beginning of the restarted frame.
        ///  To stay back compatible, `restartFrame` now expects a `mode` parameter to
        ///  be present. If the `mode` parameter is missing, `restartFrame` errors out.
        /// </summary>
        public async Task<RestartFrame_Response> RestartFrame(string callFrameId, // Call frame identifier to evaluate on.
            string mode = default, // The `mode` parameter must be present and set to 'StepInto', otherwise `restartFrame` will error out.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("callFrameId", PJson.Adapt(callFrameId));
            // If mode is left null it is omitted, and the browser rejects restartFrame without it.
            // Pass RestartFrame_Mode_StepInto for the call to succeed.
            if (mode != null)
                d.Add("mode", PJson.Adapt(mode));


            JObject r = await Session.Send("Debugger.restartFrame", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<RestartFrame_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Resumes JavaScript execution.
        /// </summary>
        public async Task Resume(bool? terminateOnResume = default, // Set to true to terminate execution upon resuming execution. In contrast
            // to Runtime.terminateExecution, this will allows to execute further
            // JavaScript (i.e. via evaluation) until execution of the paused code
            // is actually resumed, at which point termination is triggered.
            // If execution is currently not paused, this parameter has no effect.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            // terminateOnResume only has an effect while execution is paused.
            if (terminateOnResume.HasValue)
                d.Add("terminateOnResume", PJson.Adapt(terminateOnResume.Value));


            await Session.Send("Debugger.resume", d, sendOptions);

        }

        /// <summary>
        ///  Searches for given string in script content.
        /// </summary>
        public async Task<SearchInContent_Response> SearchInContent(string scriptId, // Id of the script to search in.
            string query, // String to search for.
            bool? caseSensitive = default, // If true, search is case sensitive.
            bool? isRegex = default, // If true, treats string parameter as regex.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("scriptId", PJson.Adapt(scriptId));
            d.Add("query", PJson.Adapt(query));
            if (caseSensitive.HasValue)
                d.Add("caseSensitive", PJson.Adapt(caseSensitive.Value));

            if (isRegex.HasValue)
                d.Add("isRegex", PJson.Adapt(isRegex.Value));


            JObject r = await Session.Send("Debugger.searchInContent", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<SearchInContent_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Enables or disables async call stacks tracking.
        /// </summary>
        public async Task SetAsyncCallStackDepth(int maxDepth, // Maximum depth of async call stacks. Setting to `0` will effectively disable collecting async
            // call stacks (default).
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            // A maxDepth of 0 turns async call stack collection off, which is the browser's
            // default state.
            d.Add("maxDepth", PJson.Adapt(maxDepth));


            await Session.Send("Debugger.setAsyncCallStackDepth", d, sendOptions);

        }

        /// <summary>
        ///  Replace previous blackbox execution contexts with passed ones.This command is experimental.
        /// </summary>
        [Private.Experimental("This command is experimental")]
        public async Task SetBlackboxExecutionContexts(List<string> uniqueIds, // Array of execution context unique ids for the debugger to ignore.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            // Each call replaces the whole previous set of ids. An empty list clears blackboxing
            // by context, and a null list is sent as a JSON null.
            d.Add("uniqueIds", PJson.Adapt<List<string>>(uniqueIds));


            await Session.Send("Debugger.setBlackboxExecutionContexts", d, sendOptions);

        }

        /// <summary>
        ///  Replace previous blackbox patterns with passed ones. Forces backend to skip stepping/pausing in
        ///  scripts with url matching one of the patterns. VM will try to leave blackboxed script by
        ///  performing 'step in' several times, finally resorting to 'step out' if unsuccessful.This command is experimental.
        /// </summary>
        [Private.Experimental("This command is experimental")]
        public async Task SetBlackboxPatterns(List<string> patterns, // Array of regexps that will be used to check script url for blackbox state.
            bool? skipAnonymous = default, // If true, also ignore scripts with no source url.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            // This replaces all previous patterns rather than appending to them, so send the full
            // list every time.
            d.Add("patterns", PJson.Adapt<List<string>>(patterns));
            if (skipAnonymous.HasValue)
                d.Add("skipAnonymous", PJson.Adapt(skipAnonymous.Value));


            await Session.Send("Debugger.setBlackboxPatterns", d, sendOptions);

        }

        /// <summary>
        ///  Makes backend skip steps in the script in blackboxed ranges. VM will try leave blacklisted
        ///  scripts by performing 'step in' several times, finally resorting to 'step out' if unsuccessful.
        ///  Positions array contains positions where blackbox state is changed. First interval isn't
        ///  blackboxed. Array should be sorted.This command is experimental.
        /// </summary>
        [Private.Experimental("This command is experimental")]
        public async Task SetBlackboxedRanges(
            string scriptId, // Id of the script.
            List<ScriptPosition> positions,
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("scriptId", PJson.Adapt(scriptId));
            // positions must be sorted. Blackbox state toggles at each position and the first
            // interval is not blackboxed; for example, positions at lines 5 and 9 blackbox only
            // the span from 5 to 9.
            d.Add("positions", PJson.Adapt<List<ScriptPosition>>(positions));


            await Session.Send("Debugger.setBlackboxedRanges", d, sendOptions);

        }

        /// <summary>
        ///  Sets JavaScript breakpoint at a given location.
        /// </summary>
        public async Task<SetBreakpoint_Response> SetBreakpoint(Location location, // Location to set breakpoint in.
            string condition = null, // Expression to use as a breakpoint condition. When specified, debugger will only stop on the
            // breakpoint if this expression evaluates to true.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("location", PJson.Adapt<Location>(location));
            if (condition != null)
                d.Add("condition", PJson.Adapt(condition));


            JObject r = await Session.Send("Debugger.setBreakpoint", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<SetBreakpoint_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Sets instrumentation breakpoint.
        /// </summary>
        public async Task<SetInstrumentationBreakpoint_Response> SetInstrumentationBreakpoint(string instrumentation, // Instrumentation name.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("instrumentation", PJson.Adapt(instrumentation));


            JObject r = await Session.Send("Debugger.setInstrumentationBreakpoint", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<SetInstrumentationBreakpoint_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Sets JavaScript breakpoint at given location specified either by URL or URL regex. Once this
        ///  command is issued, all existing parsed scripts will have breakpoints resolved and returned in
        ///  `locations` property. Further matching script parsing will result in subsequent
        ///  `breakpointResolved` events issued. This logical breakpoint will survive page reloads.
        /// </summary>
        public async Task<SetBreakpointByUrl_Response> SetBreakpointByUrl(
            int lineNumber, // Line number to set breakpoint at.
            string url = default, // URL of the resources to set breakpoint on.
            string urlRegex = default, // Regex pattern for the URLs of the resources to set breakpoints on. Either `url` or
            // `urlRegex` must be specified.
            string scriptHash = default, // Script hash of the resources to set breakpoint on.
            int? columnNumber = default, // Offset in the line to set breakpoint at.
            string condition = default, // Expression to use as a breakpoint condition. When specified, debugger will only stop on the
            // breakpoint if this expression evaluates to true.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            // Send either url or urlRegex. Both are optional at this layer, and nothing here
            // checks that exactly one of them is present.
            d.Add("lineNumber", PJson.Adapt(lineNumber));
            if (url != null)
                d.Add("url", PJson.Adapt(url));

            if (urlRegex != null)
                d.Add("urlRegex", PJson.Adapt(urlRegex));

            if (scriptHash != null)
                d.Add("scriptHash", PJson.Adapt(scriptHash));

            if (columnNumber.HasValue)
                d.Add("columnNumber", PJson.Adapt(columnNumber.Value));

            if (condition != null)
                d.Add("condition", PJson.Adapt(condition));


            JObject r = await Session.Send("Debugger.setBreakpointByUrl", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<SetBreakpointByUrl_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Sets JavaScript breakpoint before each call to the given function.
        ///  If another function was created from the same source as a given one,
        ///  calling it will also trigger the breakpoint.This command is experimental.
        /// </summary>
        [Private.Experimental("This command is experimental")]
        public async Task<SetBreakpointOnFunctionCall_Response> SetBreakpointOnFunctionCall(string objectId, // Function object id.
            string condition = null, // Expression to use as a breakpoint condition. When specified, debugger will
            // stop on the breakpoint if this expression evaluates to true.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("objectId", PJson.Adapt(objectId));
            if (condition != null)
                d.Add("condition", PJson.Adapt(condition));


            JObject r = await Session.Send("Debugger.setBreakpointOnFunctionCall", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<SetBreakpointOnFunctionCall_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Activates / deactivates all breakpoints on the page.
        /// </summary>
        public async Task SetBreakpointsActive(bool active, // New value for breakpoints active state.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("active", PJson.Adapt(active));


            await Session.Send("Debugger.setBreakpointsActive", d, sendOptions);

        }

        /// <summary>
        ///  Defines pause on exceptions state. Can be set to stop on all exceptions, uncaught exceptions or
        ///  no exceptions. Initial pause on exceptions state is `none`.
        /// </summary>
        public async Task SetPauseOnExceptions(string state, // Pause on exceptions mode.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            // state should be one of the SetPauseOnExceptions_State_* values. The initial state in
            // the browser is "none".
            d.Add("state", PJson.Adapt(state));


            await Session.Send("Debugger.setPauseOnExceptions", d, sendOptions);

        }

        /// <summary>
        ///  Changes return value in top frame. Available only at return break position.This command is experimental.
        /// </summary>
        [Private.Experimental("This command is experimental")]
        public async Task SetReturnValue(Rand.CallArgument newValue, // New return value.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            // This is only accepted while paused at a return position of the top frame.
            d.Add("newValue", PJson.Adapt<Rand.CallArgument>(newValue));


            await Session.Send("Debugger.setReturnValue", d, sendOptions);

        }

        /// <summary>
        ///  Edits JavaScript source live.
        /// </summary>
        public async Task<SetScriptSource_Response> SetScriptSource(string scriptId, // Id of the script to edit.
            string scriptSource, // New content of the script.
            bool? dryRun = default, // If true the change will not actually be applied. Dry run may be used to get result
            // description without actually modifying the code.
            bool? allowTopFrameEditing = default, // If true, then `scriptSource` is allowed to change the function on top of the stack
            // as long as the top-most stack frame is the only activation of that function.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("scriptId", PJson.Adapt(scriptId));
            d.Add("scriptSource", PJson.Adapt(scriptSource));
            // With dryRun true, the browser reports the outcome without changing the script.
            if (dryRun.HasValue)
                d.Add("dryRun", PJson.Adapt(dryRun.Value));

            if (allowTopFrameEditing.HasValue)
                d.Add("allowTopFrameEditing", PJson.Adapt(allowTopFrameEditing.Value));


            JObject r = await Session.Send("Debugger.setScriptSource", d, sendOptions);
            if (r != null)
            {
                var ret = ((JToken)r).ToObject<SetScriptSource_Response>();
                if (ret != null)
                    return ret;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Makes page not interrupt on any pauses (breakpoint, exception, dom exception etc).
        /// </summary>
        public async Task SetSkipAllPauses(bool skip, // New value for skip pauses state.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            d.Add("skip", PJson.Adapt(skip));


            await Session.Send("Debugger.setSkipAllPauses", d, sendOptions);

        }

        /// <summary>
        ///  Changes value of variable in a callframe. Object-based scopes are not supported and must be
        ///  mutated manually.
        /// </summary>
        public async Task SetVariableValue(int scopeNumber, // 0-based number of scope as was listed in scope chain. Only 'local', 'closure' and 'catch'
            // scope types are allowed. Other scopes could be manipulated manually.
            string variableName, // Variable name.
            Rand.CallArgument newValue, // New variable value.
            string callFrameId, // Id of callframe that holds variable.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            // scopeNumber is a 0-based index into the frame's scope chain. Only local, closure and
            // catch scopes are accepted.
            d.Add("scopeNumber", PJson.Adapt(scopeNumber));
            d.Add("variableName", PJson.Adapt(variableName));
            d.Add("newValue", PJson.Adapt<Rand.CallArgument>(newValue));
            d.Add("callFrameId", PJson.Adapt(callFrameId));


            await Session.Send("Debugger.setVariableValue", d, sendOptions);

        }

        /// <summary>
        ///  Steps into the function call.
        /// </summary>
        public async Task StepInto(bool? breakOnAsyncCall = default, // Debugger will pause on the execution of the first async task which was scheduled
            // before next pause.
            List<LocationRange> skipList = default, // The skipList specifies location ranges that should be skipped on step into.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            if (breakOnAsyncCall.HasValue)
                d.Add("breakOnAsyncCall", PJson.Adapt(breakOnAsyncCall.Value));

            if (skipList != null)
                d.Add("skipList", PJson.Adapt<List<LocationRange>>(skipList));


            await Session.Send("Debugger.stepInto", d, sendOptions);

        }

        /// <summary>
        ///  Steps out of the function call.
        /// </summary>
        public async Task StepOut(
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();

            await Session.Send("Debugger.stepOut", d, sendOptions);

        }

        /// <summary>
        ///  Steps over the statement.
        /// </summary>
        public async Task StepOver(
            List<LocationRange> skipList = default, // The skipList specifies location ranges that should be skipped on step over.
            SendOptions sendOptions = null)
        {
            JObject d = new JObject();
            if (skipList != null)
                d.Add("skipList", PJson.Adapt<List<LocationRange>>(skipList));


            await Session.Send("Debugger.stepOver", d, sendOptions);

        }

        /// <summary>
        ///  This event is obsolete.
        /// </summary>
        [Obsolete("This event is obsolete")]
        public event Action<ISession, BreakpointResolved_Parameters> BreakpointResolved;
        public event Action<ISession, Paused_Parameters> Paused;
        public event Action<ISession, Resumed_Parameters> Resumed;
        public event Action<ISession, ScriptFailedToParse_Parameters> ScriptFailedToParse;
        public event Action<ISession, ScriptParsed_Parameters> ScriptParsed;
        public event Action<ISession, string, JObject> UnknownEventEncountered;
        public event Action<ISession, Exception> EventExceptionEncountered;

        private void EventDispatcher(ISession session, string name, JObject json)
        {
            // Names outside the "Debugger." prefix are dropped without raising any event, not even
            // UnknownEventEncountered, because the handler is registered for the "Debugger" domain
            // and the session may deliver other traffic through it.
            if (!name.StartsWith("Debugger."))
                return;

            // Any exception from deserializing the payload or from a subscriber's handler is
            // caught here and reported through EventExceptionEncountered, so one faulty subscriber
            // or malformed event cannot propagate back into the session's dispatch loop. If nobody
            // subscribes to EventExceptionEncountered, the exception is silently discarded.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (Exception e)
            {
                EventExceptionEncountered?.Invoke(session, e);
            }
        }
        /// <summary>
        /// Matching is by exact, case-sensitive string comparison on the full method name. A
        /// "Debugger." event not listed below, including any added to the protocol later, falls
        /// through to UnknownEventEncountered with its raw JSON, so new events need a branch here
        /// plus a typed event to be surfaced.
        /// </summary>
        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            if ("Debugger.breakpointResolved" == name)
            {
                // ToObject on a JSON null or an incompatible payload may yield null; in that case
                // the event is skipped silently rather than raised with a null argument.
                var ret = ((JToken)json).ToObject<BreakpointResolved_Parameters>();
                if (ret != null)
                    BreakpointResolved?.Invoke(session, ret);
            }
            else if ("Debugger.paused" == name)
            {
                var ret = ((JToken)json).ToObject<Paused_Parameters>();
                if (ret != null)
                    Paused?.Invoke(session, ret);
            }
            else if ("Debugger.resumed" == name)
            {
                var ret = ((JToken)json).ToObject<Resumed_Parameters>();
                if (ret != null)
                    Resumed?.Invoke(session, ret);
            }
            else if ("Debugger.scriptFailedToParse" == name)
            {
                var ret = ((JToken)json).ToObject<ScriptFailedToParse_Parameters>();
                if (ret != null)
                    ScriptFailedToParse?.Invoke(session, ret);
            }
            else if ("Debugger.scriptParsed" == name)
            {
                var ret = ((JToken)json).ToObject<ScriptParsed_Parameters>();
                if (ret != null)
                    ScriptParsed?.Invoke(session, ret);
            }
            else
            {
                // Subscribers receive the untouched JSON object, so they can handle protocol
                // events this class does not model.
                UnknownEventEncountered?.Invoke(session, name, json);
            }

        }
    }
}
