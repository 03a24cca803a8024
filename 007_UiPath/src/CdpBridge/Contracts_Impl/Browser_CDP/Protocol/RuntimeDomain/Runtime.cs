using System;
using System.Collections.Generic;
using T = System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain
{
    using Protocol.Private;

    /// <summary>
    /// Runtime domain exposes JavaScript runtime by means of remote evaluation and mirror objects. Evaluation results are returned as mirror object that expose object type, string representation and unique identifier that can be used for further object reference. Original objects are maintained in memory unless they are either explicitly released or are released along with the other objects in their object group.
    /// </summary>
    public class Runtime
    {
        public ISession Session { get; set; }

        /// <summary>
        /// Construct a Domain proxy
        /// </summary>
        public Runtime(ISession session)
        {
            this.Session = session;
            // The handler is registered once, on the session passed in. Assigning Session later
            // does not move the subscription, and commands would then go to a different session
            // than the one that delivers events.
            this.Session.AddDomainEventHandler("Runtime", EventDispatcher);
        }

        /// <summary>
        /// Issues a event_BindingCalled for this domain
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, BindingCalled_Parameters> BindingCalled;

        /// <summary>
        /// Issues a event_ConsoleAPICalled for this domain
        /// </summary>
        public event Action<ISession, ConsoleAPICalled_Parameters> ConsoleAPICalled;

        /// <summary>
        /// Issues a event_ExceptionRevoked for this domain
        /// </summary>
        public event Action<ISession, ExceptionRevoked_Parameters> ExceptionRevoked;

        /// <summary>
        /// Issues a event_ExceptionThrown for this domain
        /// </summary>
        public event Action<ISession, ExceptionThrown_Parameters> ExceptionThrown;

        /// <summary>
        /// Issues a event_ExecutionContextCreated for this domain
        /// </summary>
        public event Action<ISession, ExecutionContextCreated_Parameters> ExecutionContextCreated;

        /// <summary>
        /// Issues a event_ExecutionContextDestroyed for this domain
        /// </summary>
        public event Action<ISession, ExecutionContextDestroyed_Parameters> ExecutionContextDestroyed;

        /// <summary>
        /// Issues a event_ExecutionContextsCleared for this domain
        /// </summary>
        public event Action<ISession, ExecutionContextsCleared_Parameters> ExecutionContextsCleared;

        /// <summary>
        /// Issues a event_InspectRequested for this domain
        /// </summary>
        public event Action<ISession, InspectRequested_Parameters> InspectRequested;

        /// <summary>
        /// Issues a event_Unknown for this domain
        /// </summary>
        public event Action<ISession, string, Newtonsoft.Json.Linq.JObject> UnknownEventEncountered;

        /// <summary>
        /// Issued when unexpected exception is encountered
        /// </summary>
        public event Action<ISession, Exception> EventExceptionEncountered;

        /// <summary>
        /// Routes a raw notification for this domain to the matching typed event. The session calls
        /// it for every event it passes to the "Runtime" handler, so it filters by name again here.
        /// </summary>
        void EventDispatcher(ISession session, string name, Newtonsoft.Json.Linq.JObject json)
        {
            // Names without the "Runtime." prefix are ignored, so events from other domains never
            // reach UnknownEventEncountered.
            if (!name.StartsWith("Runtime."))
                return;

            // Any exception from deserializing a payload or from a subscriber's handler is caught
            // here and reported through EventExceptionEncountered. With no subscriber on that
            // event, the exception is swallowed and the session's dispatch loop keeps running. If
            // one subscriber of a multicast event throws, the subscribers after it are not called
            // for that notification.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (Exception e)
            {
                // This is raised on the same thread that delivered the notification, so a handler
                // here must not throw again. Its exception would escape to the session.
                EventExceptionEncountered?.Invoke(session, e);
            }
        }

        /// <summary>
        /// Each known event name maps to exactly one typed event. The comparison is ordinal and
        /// case-sensitive, so "Runtime.BindingCalled" would fall through to the unknown branch.
        /// </summary>
        void EventDispatcher_Impl(ISession session, string name, Newtonsoft.Json.Linq.JObject json)
        {
            if ("Runtime.bindingCalled" == name)
            {
                // If the JSON fields do not fit the parameter type, ToObject throws, and the outer
                // catch reports that. If the payload deserializes to null, it is dropped without
                // raising any event.
                var payload = json.ToObject<BindingCalled_Parameters>();
                if (payload != null)
                {
                    // Delivered only after an AddBinding call for the binding's name; binding
                    // calls made before a subscriber is attached are not replayed.
                    BindingCalled?.Invoke(session, payload);
                }
            }

            else if ("Runtime.consoleAPICalled" == name)
            {
                var payload = json.ToObject<ConsoleAPICalled_Parameters>();
                if (payload != null)
                {
                    ConsoleAPICalled?.Invoke(session, payload);
                }
            }

            else if ("Runtime.exceptionRevoked" == name)
            {
                var payload = json.ToObject<ExceptionRevoked_Parameters>();
                if (payload != null)
                {
                    ExceptionRevoked?.Invoke(session, payload);
                }
            }

            else if ("Runtime.exceptionThrown" == name)
            {
                var payload = json.ToObject<ExceptionThrown_Parameters>();
                if (payload != null)
                {
                    ExceptionThrown?.Invoke(session, payload);
                }
            }

            else if ("Runtime.executionContextCreated" == name)
            {
                var payload = json.ToObject<ExecutionContextCreated_Parameters>();
                if (payload != null)
                {
                    // Runtime.enable emits this once for every context that already exists, so
                    // attach the handler before calling Enable or those contexts are missed.
                    ExecutionContextCreated?.Invoke(session, payload);
                }
            }

            else if ("Runtime.executionContextDestroyed" == name)
            {
                var payload = json.ToObject<ExecutionContextDestroyed_Parameters>();
                if (payload != null)
                {
                    ExecutionContextDestroyed?.Invoke(session, payload);
                }
            }

            else if ("Runtime.executionContextsCleared" == name)
            {
                var payload = json.ToObject<ExecutionContextsCleared_Parameters>();
                if (payload != null)
                {
                    // After this event, earlier execution context ids should be treated as gone;
                    // later calls that pass them may fail on the browser side.
                    ExecutionContextsCleared?.Invoke(session, payload);
                }
            }

            else if ("Runtime.inspectRequested" == name)
            {
                var payload = json.ToObject<InspectRequested_Parameters>();
                if (payload != null)
                {
                    InspectRequested?.Invoke(session, payload);
                    return;
                }
            }
            else
            {
                // Names with the "Runtime." prefix that match none of the branches above are
                // forwarded with the raw JSON, so newer protocol events can still be handled
                // without a typed wrapper.
                UnknownEventEncountered?.Invoke(session, name, json);
            }
        }

        /// <summary>
        /// Add handler to promise with given promise object id.
        /// </summary>
        /// <param name="promiseObjectId">Identifier of the promise.</param>
        /// <param name="returnByValue">Whether the result is expected to be a JSON object that should be sent by value.</param>
        /// <param name="generatePreview">Whether preview should be generated for the result.</param>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task<AwaitPromise_Response> AwaitPromise(
            string promiseObjectId,
            bool? returnByValue = null,
            bool? generatePreview = null,
            SendOptions sendOptions = null)
        {
            // Required parameters are always written; optional ones are added only when non-null,
            // so an omitted value lets the browser apply its own default instead of sending an
            // explicit false or zero.
            var _paramz_ = new JObject();
            {_paramz_.Add("promiseObjectId", PJson.Adapt(promiseObjectId));}
            if (returnByValue != null) {_paramz_.Add("returnByValue", PJson.Adapt(returnByValue.Value));}
            if (generatePreview != null) {_paramz_.Add("generatePreview", PJson.Adapt(generatePreview.Value));}
            // The awaited task completes when the browser answers this command; a protocol error
            // reply surfaces from Send, not from the checks below.
            var _result_ = await this.Session.Send("Runtime.awaitPromise", _paramz_, sendOptions);
            if (_result_ != null)
            {
                // The JSON result is mapped onto the response type; fields missing from the reply
                // keep their default values rather than failing.
                var _ret_ = ((JToken)_result_).ToObject<AwaitPromise_Response>();
                if (_ret_ != null)
                    return _ret_;
            }
            // Reached when the reply is null or maps to null. Callers only get a generic Exception
            // here, with no protocol detail attached.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Calls function with given declaration on the given object. Object group of the result is inherited from the target object.
        /// </summary>
        /// <param name="functionDeclaration">Declaration of the function to call.</param>
        /// <param name="objectId">Identifier of the object to call function on. Either objectId or executionContextId should be specified.</param>
        /// <param name="arguments">Call arguments. All call arguments must belong to the same JavaScript world as the target object.</param>
        /// <param name="silent">In silent mode exceptions thrown during evaluation are not reported and do not pause execution. Overrides <code>setPauseOnException</code> state.</param>
        /// <param name="returnByValue">Whether the result is expected to be a JSON object which should be sent by value.</param>
        /// <param name="generatePreview">Whether preview should be generated for the result.</param>
        /// <param name="userGesture">Whether execution should be treated as initiated by user in the UI.</param>
        /// <param name="awaitPromise">Whether execution should <code>await</code> for resulting value and return once awaited promise is resolved.</param>
        /// <param name="executionContextId">Specifies execution context which global object will be used to call function on. Either executionContextId or objectId should be specified.</param>
        /// <param name="objectGroup">Symbolic group name that can be used to release multiple objects. If objectGroup is not specified and objectId is, objectGroup will be inherited from object.</param>
        /// <param name="throwOnSideEffect">Whether to throw an exception if side effect cannot be ruled out during evaluation.</param>
        /// <param name="uniqueContextId">An alternative way to specify the execution context to call function on. Compared to contextId that may be reused across processes, this is guararanteed to be system-unique, so it can be used to prevent accidental function call in context different than intended (e.g. as a result of navigation across process boundaries). This parameter is mutually exclusive with executionContextId.</param>
        /// <param name="serializationOptions">Specifies the result serialization. If provided, overrides <code>generatePreview</code> and <code>returnByValue</code>.</param>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task<CallFunctionOn_Response> CallFunctionOn(
            string functionDeclaration,
            string objectId = null,
            List<CallArgument> arguments = null,
            bool? silent = null,
            bool? returnByValue = null,
            bool? generatePreview = null,
            bool? userGesture = null,
            bool? awaitPromise = null,
            int? executionContextId = null,
            string objectGroup = null,
            bool? throwOnSideEffect = null,
            string uniqueContextId = null,
            SerializationOptions serializationOptions = null,
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            {_paramz_.Add("functionDeclaration", PJson.Adapt(functionDeclaration));}
            // objectId and executionContextId are both optional at this layer. The browser rejects
            // the call when neither is given, so at least one must be passed.
            if (objectId != null) {_paramz_.Add("objectId", PJson.Adapt(objectId));}
            // Each CallArgument is serialized as given; remote object ids inside it must come from
            // the same JavaScript world as the target object.
            if (arguments != null) {_paramz_.Add("arguments", PJson.Adapt(arguments));}
            if (silent != null) {_paramz_.Add("silent", PJson.Adapt(silent.Value));}
            if (returnByValue != null) {_paramz_.Add("returnByValue", PJson.Adapt(returnByValue.Value));}
            if (generatePreview != null) {_paramz_.Add("generatePreview", PJson.Adapt(generatePreview.Value));}
            if (userGesture != null) {_paramz_.Add("userGesture", PJson.Adapt(userGesture.Value));}
            if (awaitPromise != null) {_paramz_.Add("awaitPromise", PJson.Adapt(awaitPromise.Value));}
            if (executionContextId != null) {_paramz_.Add("executionContextId", PJson.Adapt(executionContextId.Value));}
            if (objectGroup != null) {_paramz_.Add("objectGroup", PJson.Adapt(objectGroup));}
            if (throwOnSideEffect != null) {_paramz_.Add("throwOnSideEffect", PJson.Adapt(throwOnSideEffect.Value));}
            // uniqueContextId is not cross-checked against executionContextId here; passing both
            // is left to the browser to reject.
            if (uniqueContextId != null) {_paramz_.Add("uniqueContextId", PJson.Adapt(uniqueContextId));}
            // When set, serializationOptions takes precedence over generatePreview and
            // returnByValue on the browser side, even though both are still sent if given.
            if (serializationOptions != null) {_paramz_.Add("serializationOptions", PJson.Adapt(serializationOptions));}
            // Results that are not returned by value come back as remote object ids. They stay
            // alive in the page until released through ReleaseObject or ReleaseObjectGroup.
            var _result_ = await this.Session.Send("Runtime.callFunctionOn", _paramz_, sendOptions);
            if (_result_ != null)
            {
                var _ret_ = ((JToken)_result_).ToObject<CallFunctionOn_Response>();
                if (_ret_ != null)
                    return _ret_;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Compiles expression.
        /// </summary>
        /// <param name="expression">Expression to compile.</param>
        /// <param name="sourceURL">Source url to be set for the script.</param>
        /// <param name="persistScript">Specifies whether the compiled script should be persisted.</param>
        /// <param name="executionContextId">Specifies in which execution context to perform script run. If the parameter is omitted the evaluation will be performed in the context of the inspected page.</param>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task<CompileScript_Response> CompileScript(
            string expression,
            string sourceURL,
            bool persistScript,
            int? executionContextId = null,
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            {_paramz_.Add("expression", PJson.Adapt(expression));}
            {_paramz_.Add("sourceURL", PJson.Adapt(sourceURL));}
            {_paramz_.Add("persistScript", PJson.Adapt(persistScript));}
            // Without a context id, the script is compiled in the inspected page's default
            // context.
            if (executionContextId != null) {_paramz_.Add("executionContextId", PJson.Adapt(executionContextId.Value));}
            // A scriptId is returned only when persistScript is true; that id is what RunScript
            // expects.
            var _result_ = await this.Session.Send("Runtime.compileScript", _paramz_, sendOptions);
            if (_result_ != null)
            {
                var _ret_ = ((JToken)_result_).ToObject<CompileScript_Response>();
                if (_ret_ != null)
                    return _ret_;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Disables reporting of execution contexts creation.
        /// </summary>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task Disable(
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            // No response body is read; the task completes once the browser acknowledges the
            // command.
            await this.Session.Send("Runtime.disable", _paramz_, sendOptions);
        }

        /// <summary>
        /// Discards collected exceptions and console API calls.
        /// </summary>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task DiscardConsoleEntries(
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            await this.Session.Send("Runtime.discardConsoleEntries", _paramz_, sendOptions);
        }

        /// <summary>
        /// Enables reporting of execution contexts creation by means of <code>executionContextCreated</code> event. When the reporting gets enabled the event will be sent immediately for each existing execution context.
        /// </summary>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task Enable(
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            // Enabling makes the browser replay executionContextCreated for existing contexts
            // through EventDispatcher, so subscribers should be attached first.
            await this.Session.Send("Runtime.enable", _paramz_, sendOptions);
        }

        /// <summary>
        /// Evaluates expression on global object.
        /// </summary>
        /// <param name="expression">Expression to evaluate.</param>
        /// <param name="objectGroup">Symbolic group name that can be used to release multiple objects.</param>
        /// <param name="includeCommandLineAPI">Determines whether Command Line API should be available during the evaluation.</param>
        /// <param name="silent">In silent mode exceptions thrown during evaluation are not reported and do not pause execution. Overrides <code>setPauseOnException</code> state.</param>
        /// <param name="contextId">Specifies in which execution context to perform evaluation. If the parameter is omitted the evaluation will be performed in the context of the inspected page. This is mutually exclusive with <code>uniqueContextId</code>, which offers an alternative way to identify the execution context that is more reliable in a multi-process environment.</param>
        /// <param name="returnByValue">Whether the result is expected to be a JSON object that should be sent by value.</param>
        /// <param name="generatePreview">Whether preview should be generated for the result.</param>
        /// <param name="userGesture">Whether execution should be treated as initiated by user in the UI.</param>
        /// <param name="awaitPromise">Whether execution should <code>await</code> for resulting value and return once awaited promise is resolved.</param>
        /// <param name="throwOnSideEffect">Whether to throw an exception if side effect cannot be ruled out during evaluation.</param>
        /// <param name="timeout">Terminate execution after timing out (number of milliseconds).</param>
        /// <param name="disableBreaks">Disable breakpoints during execution.</param>
        /// <param name="replMode">Setting this flag to true enables <code>let</code> re-declaration and top-level <code>await</code>. Note that <code>let</code> variables can only be re-declared if they originate from <code>replMode</code> themselves.</param>
        /// <param name="allowUnsafeEvalBlockedByCSP">The Content Security Policy (CSP) for the target might block 'unsafe-eval' which includes eval(), Function(), setTimeout() and setInterval() when called with non-callable arguments. This flag bypasses CSP for this evaluation and allows unsafe-eval. Defaults to true.</param>
        /// <param name="uniqueContextId">An alternative way to specify the execution context to evaluate in. Compared to contextId that may be reused across processes, this is guaranteed to be system-unique, so it can be used to prevent accidental evaluation of the expression in context different than intended (e.g. as a result of navigation across process boundaries). This parameter is mutually exclusive with <code>executionContextId</code>.</param>
        /// <param name="serializationOptions">Specifies the result serialization. If provided, overrides <code>generatePreview</code> and <code>returnByValue</code>.</param>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task<Evaluate_Response> Evaluate(
            string expression,
            string objectGroup = null,
            bool? includeCommandLineAPI = null,
            bool? silent = null,
            int? contextId = null,
            bool? returnByValue = null,
            bool? generatePreview = null,
            bool? userGesture = null,
            bool? awaitPromise = null,
            bool? throwOnSideEffect = null,
            double? timeout = null,
            bool? disableBreaks = null,
            bool? replMode = null,
            bool? allowUnsafeEvalBlockedByCSP = null,
            string uniqueContextId = null,
            SerializationOptions serializationOptions = null,
            SendOptions sendOptions = null)
        {
            // The expression is always sent, even when empty; every other field is optional and
            // omitted when null.
            var _paramz_ = new JObject();
            {_paramz_.Add("expression", PJson.Adapt(expression));}
            if (objectGroup != null) {_paramz_.Add("objectGroup", PJson.Adapt(objectGroup));}
            if (includeCommandLineAPI != null) {_paramz_.Add("includeCommandLineAPI", PJson.Adapt(includeCommandLineAPI.Value));}
            if (silent != null) {_paramz_.Add("silent", PJson.Adapt(silent.Value));}
            // contextId and uniqueContextId are mutually exclusive on the protocol side; this
            // method sends whichever are non-null without checking.
            if (contextId != null) {_paramz_.Add("contextId", PJson.Adapt(contextId.Value));}
            if (returnByValue != null) {_paramz_.Add("returnByValue", PJson.Adapt(returnByValue.Value));}
            if (generatePreview != null) {_paramz_.Add("generatePreview", PJson.Adapt(generatePreview.Value));}
            if (userGesture != null) {_paramz_.Add("userGesture", PJson.Adapt(userGesture.Value));}
            if (awaitPromise != null) {_paramz_.Add("awaitPromise", PJson.Adapt(awaitPromise.Value));}
            if (throwOnSideEffect != null) {_paramz_.Add("throwOnSideEffect", PJson.Adapt(throwOnSideEffect.Value));}
            // The timeout is in milliseconds and is sent as a double, for example 1500.0 for one
            // and a half seconds. When it is omitted, execution has no timeout.
            if (timeout != null) {_paramz_.Add("timeout", PJson.Adapt(timeout.Value));}
            if (disableBreaks != null) {_paramz_.Add("disableBreaks", PJson.Adapt(disableBreaks.Value));}
            if (replMode != null) {_paramz_.Add("replMode", PJson.Adapt(replMode.Value));}
            // This is sent only when non-null; the browser treats an absent value as true, so a
            // caller must pass false explicitly to keep CSP enforced.
            if (allowUnsafeEvalBlockedByCSP != null) {_paramz_.Add("allowUnsafeEvalBlockedByCSP", PJson.Adapt(allowUnsafeEvalBlockedByCSP.Value));}
            if (uniqueContextId != null) {_paramz_.Add("uniqueContextId", PJson.Adapt(uniqueContextId));}
            if (serializationOptions != null) {_paramz_.Add("serializationOptions", PJson.Adapt(serializationOptions));}
            // Any objectGroup given here is what ReleaseObjectGroup later uses to free all result
            // objects together.
            var _result_ = await this.Session.Send("Runtime.evaluate", _paramz_, sendOptions);
            if (_result_ != null)
            {
                var _ret_ = ((JToken)_result_).ToObject<Evaluate_Response>();
                if (_ret_ != null)
                    return _ret_;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the isolate id.
        /// </summary>
        /// <param name="sendOptions">Optional parameters</param>
        [Experimental("This command is experimental")]
        public async T.Task<GetIsolateId_Response> GetIsolateId(
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            var _result_ = await this.Session.Send("Runtime.getIsolateId", _paramz_, sendOptions);
            if (_result_ != null)
            {
                var _ret_ = ((JToken)_result_).ToObject<GetIsolateId_Response>();
                if (_ret_ != null)
                    return _ret_;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the JavaScript heap usage.
        /// It is the total usage of the corresponding isolate not scoped to a particular Runtime.
        /// </summary>
        /// <param name="sendOptions">Optional parameters</param>
        [Experimental("This command is experimental")]
        public async T.Task<GetHeapUsage_Response> GetHeapUsage(
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            // The figures describe the whole isolate, so several Runtime proxies on the same
            // isolate report the same values.
            var _result_ = await this.Session.Send("Runtime.getHeapUsage", _paramz_, sendOptions);
            if (_result_ != null)
            {
                var _ret_ = ((JToken)_result_).ToObject<GetHeapUsage_Response>();
                if (_ret_ != null)
                    return _ret_;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns properties of a given object. Object group of the result is inherited from the target object.
        /// </summary>
        /// <param name="objectId">Identifier of the object to return properties for.</param>
        /// <param name="ownProperties">If true, returns properties belonging only to the element itself, not to its prototype chain.</param>
        /// <param name="accessorPropertiesOnly">If true, returns accessor properties (with getter/setter) only; internal properties are not returned either.</param>
        /// <param name="generatePreview">Whether preview should be generated for the results.</param>
        /// <param name="nonIndexedPropertiesOnly">If true, returns non-indexed properties only.</param>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task<GetProperties_Response> GetProperties(
            string objectId,
            bool? ownProperties = null,
            bool? accessorPropertiesOnly = null,
            bool? generatePreview = null,
            bool? nonIndexedPropertiesOnly = null,
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            {_paramz_.Add("objectId", PJson.Adapt(objectId));}
            // With no flags set, the browser defaults apply, which include properties from the
            // prototype chain.
            if (ownProperties != null) {_paramz_.Add("ownProperties", PJson.Adapt(ownProperties.Value));}
            if (accessorPropertiesOnly != null) {_paramz_.Add("accessorPropertiesOnly", PJson.Adapt(accessorPropertiesOnly.Value));}
            if (generatePreview != null) {_paramz_.Add("generatePreview", PJson.Adapt(generatePreview.Value));}
            if (nonIndexedPropertiesOnly != null) {_paramz_.Add("nonIndexedPropertiesOnly", PJson.Adapt(nonIndexedPropertiesOnly.Value));}
            var _result_ = await this.Session.Send("Runtime.getProperties", _paramz_, sendOptions);
            if (_result_ != null)
            {
                // The returned property descriptors inherit the object group of the target object,
                // so releasing that group also invalidates them.
                var _ret_ = ((JToken)_result_).ToObject<GetProperties_Response>();
                if (_ret_ != null)
                    return _ret_;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns all let, const and class variables from global scope.
        /// </summary>
        /// <param name="executionContextId">Specifies in which execution context to lookup global scope variables.</param>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task<GlobalLexicalScopeNames_Response> GlobalLexicalScopeNames(
            int? executionContextId = null,
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            // Without a context id, the lookup uses the inspected page's default context.
            if (executionContextId != null) {_paramz_.Add("executionContextId", PJson.Adapt(executionContextId.Value));}
            var _result_ = await this.Session.Send("Runtime.globalLexicalScopeNames", _paramz_, sendOptions);
            if (_result_ != null)
            {
                var _ret_ = ((JToken)_result_).ToObject<GlobalLexicalScopeNames_Response>();
                if (_ret_ != null)
                    return _ret_;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns all objects that match a given prototype (i.e. have it in their prototype chain).
        /// This command is specifically useful for debugging and understanding complex, deep object hierarchies, and
        /// this command may not work as expected when the prototype is very nested or broad, as the runtime will attempt
        /// to find all matching objects and return them to the debugger.
        /// </summary>
        /// <param name="prototypeObjectId">Identifier of the prototype to return objects for.</param>
        /// <param name="objectGroup">Symbolic group name that can be used to release the results.</param>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task<QueryObjects_Response> QueryObjects(
            string prototypeObjectId,
            string objectGroup = null,
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            {_paramz_.Add("prototypeObjectId", PJson.Adapt(prototypeObjectId));}
            // The matching objects are returned as a single remote array. Without a group, it can
            // be freed only by releasing its own object id.
            if (objectGroup != null) {_paramz_.Add("objectGroup", PJson.Adapt(objectGroup));}
            var _result_ = await this.Session.Send("Runtime.queryObjects", _paramz_, sendOptions);
            if (_result_ != null)
            {
                var _ret_ = ((JToken)_result_).ToObject<QueryObjects_Response>();
                if (_ret_ != null)
                    return _ret_;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Releases remote object with given id.
        /// </summary>
        /// <param name="objectId">Identifier of the object to release.</param>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task ReleaseObject(
            string objectId,
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            {_paramz_.Add("objectId", PJson.Adapt(objectId));}
            // After release, the id must not be reused; later calls that pass it fail on the
            // browser side.
            await this.Session.Send("Runtime.releaseObject", _paramz_, sendOptions);
        }

        /// <summary>
        /// Releases all remote objects that belong to a given group.
        /// </summary>
        /// <param name="objectGroup">Symbolic object group name.</param>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task ReleaseObjectGroup(
            string objectGroup,
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            {_paramz_.Add("objectGroup", PJson.Adapt(objectGroup));}
            // Every remote object created with this group name is freed in one call, including
            // results inherited from a target object's group.
            await this.Session.Send("Runtime.releaseObjectGroup", _paramz_, sendOptions);
        }

        /// <summary>
        /// Tells inspected instance to run if it was waiting for debugger to attach.
        /// </summary>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task RunIfWaitingForDebugger(
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            // This only has an effect when the target was started paused, waiting for a debugger;
            // otherwise the browser just acknowledges it.
            await this.Session.Send("Runtime.runIfWaitingForDebugger", _paramz_, sendOptions);
        }

        /// <summary>
        /// Runs script with given id in a given context.
        /// </summary>
        /// <param name="scriptId">Id of the script to run.</param>
        /// <param name="executionContextId">Specifies in which execution context to perform script run. If the parameter is omitted the evaluation will be performed in the context of the inspected page.</param>
        /// <param name="objectGroup">Symbolic group name that can be used to release multiple objects.</param>
        /// <param name="silent">In silent mode exceptions thrown during evaluation are not reported and do not pause execution. Overrides <code>setPauseOnException</code> state.</param>
        /// <param name="includeCommandLineAPI">Determines whether Command Line API should be available during the evaluation.</param>
        /// <param name="returnByValue">Whether the result is expected to be a JSON object which should be sent by value.</param>
        /// <param name="generatePreview">Whether preview should be generated for the result.</param>
        /// <param name="awaitPromise">Whether execution should <code>await</code> for resulting value and return once awaited promise is resolved.</param>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task<RunScript_Response> RunScript(
            string scriptId,
            int? executionContextId = null,
            string objectGroup = null,
            bool? silent = null,
            bool? includeCommandLineAPI = null,
            bool? returnByValue = null,
            bool? generatePreview = null,
            bool? awaitPromise = null,
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            {_paramz_.Add("scriptId", PJson.Adapt(scriptId));}
            if (executionContextId != null) {_paramz_.Add("executionContextId", PJson.Adapt(executionContextId.Value));}
            if (objectGroup != null) {_paramz_.Add("objectGroup", PJson.Adapt(objectGroup));}
            if (silent != null) {_paramz_.Add("silent", PJson.Adapt(silent.Value));}
            if (includeCommandLineAPI != null) {_paramz_.Add("includeCommandLineAPI", PJson.Adapt(includeCommandLineAPI.Value));}
            if (returnByValue != null) {_paramz_.Add("returnByValue", PJson.Adapt(returnByValue.Value));}
            if (generatePreview != null) {_paramz_.Add("generatePreview", PJson.Adapt(generatePreview.Value));}
            if (awaitPromise != null) {_paramz_.Add("awaitPromise", PJson.Adapt(awaitPromise.Value));}
            var _result_ = await this.Session.Send("Runtime.runScript", _paramz_, sendOptions);
            if (_result_ != null)
            {
                var _ret_ = ((JToken)_result_).ToObject<RunScript_Response>();
                if (_ret_ != null)
                    return _ret_;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Enables or disables built-in object formatters.
        /// </summary>
        /// <param name="enabled"></param>
        /// <param name="sendOptions">Optional parameters</param>
        [Experimental("This command is experimental")]
        public async T.Task SetCustomObjectFormatterEnabled(
            bool enabled,
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            {_paramz_.Add("enabled", PJson.Adapt(enabled));}
            await this.Session.Send("Runtime.setCustomObjectFormatterEnabled", _paramz_, sendOptions);
        }

        /// <summary>
        /// Sets limit on call stack size to capture when taking <code>Error</code> instances stack traces.
        /// </summary>
        /// <param name="size">Maximum size of the call stack.</param>
        /// <param name="sendOptions">Optional parameters</param>
        [Experimental("This command is experimental")]
        public async T.Task SetMaxCallStackSizeToCapture(
            int size,
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            {_paramz_.Add("size", PJson.Adapt(size));}
            // The size is sent unchecked. It applies to Error stack traces captured after this
            // call, not to ones already taken.
            await this.Session.Send("Runtime.setMaxCallStackSizeToCapture", _paramz_, sendOptions);
        }

        /// <summary>
        /// Terminate current or next JavaScript execution.
        /// Will cancel the termination when the outer-most script execution ends.
        /// </summary>
        /// <param name="sendOptions">Optional parameters</param>
        [Experimental("This command is experimental")]
        public async T.Task TerminateExecution(
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            // The termination applies to the current script or, if none is running, to the next
            // one, and is cancelled when the outermost execution ends.
            await this.Session.Send("Runtime.terminateExecution", _paramz_, sendOptions);
        }

        /// <summary>
        /// If executionContextId is empty, adds binding with the given name on the
        /// global objects of all inspected contexts, including those created later,
        /// bindings survive reloads.
        /// Binding function takes exactly one argument, this argument should be string,
        /// in case of any other input, function throws an exception.
        /// Each binding function call produces Runtime.bindingCalled notification.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="executionContextId">If specified, the binding is exposed to the executionContext with the given ID. If the execution context is destroyed and recreated (e.g. during page navigation) but has the same ID, the binding will persist across these invocations. This does not extend to contexts created via auxData such as OOPIF or Worker execution contexts.</param>
        /// <param name="executionContextName">If specified, the binding is scoped to the execution context with matching name/origin pairing at the time of binding execution. The original execution context won't be required to be destroyed. If another execution contains matching name/origin pair later on, the binding will apply to it.</param>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task AddBinding(
            string name,
            int? executionContextId = null,
            string executionContextName = null,
            SendOptions sendOptions = null)
        {
            // The name becomes a global function in the page. Each call to it with a single string
            // raises BindingCalled here, so a handler should be attached to receive those calls.
            var _paramz_ = new JObject();
            {_paramz_.Add("name", PJson.Adapt(name));}
            // When neither a context id nor a name is given, the binding applies to all contexts,
            // including later ones, and survives reloads.
            if (executionContextId != null) {_paramz_.Add("executionContextId", PJson.Adapt(executionContextId.Value));}
            if (executionContextName != null) {_paramz_.Add("executionContextName", PJson.Adapt(executionContextName));}
            await this.Session.Send("Runtime.addBinding", _paramz_, sendOptions);
        }

        /// <summary>
        /// This method does not remove binding function from global object but
        /// unsubscribes current runtime agent from Runtime.bindingCalled notifications.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="sendOptions">Optional parameters</param>
        public async T.Task RemoveBinding(
            string name,
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            {_paramz_.Add("name", PJson.Adapt(name));}
            // The global function stays in the page; only the BindingCalled notifications for this
            // name stop.
            await this.Session.Send("Runtime.removeBinding", _paramz_, sendOptions);
        }

        /// <summary>
        /// This method tries to lookup and populate exception details for a
        /// JavaScript Error object.
        /// Note that the stackTrace portion of the resulting exceptionDetails will
        /// only be populated if the Runtime domain was enabled at the time when the
        /// Error was thrown.
        /// </summary>
        /// <param name="errorObjectId">The error object for which to resolve the exception details.</param>
        /// <param name="sendOptions">Optional parameters</param>
        [Experimental("This command is experimental")]
        public async T.Task<GetExceptionDetails_Response> GetExceptionDetails(
            string errorObjectId,
            SendOptions sendOptions = null)
        {
            var _paramz_ = new JObject();
            {_paramz_.Add("errorObjectId", PJson.Adapt(errorObjectId));}
            // stackTrace is filled in only if the Runtime domain was enabled when the error was
            // thrown, so call Enable early when stacks are needed.
            var _result_ = await this.Session.Send("Runtime.getExceptionDetails", _paramz_, sendOptions);
            if (_result_ != null)
            {
                var _ret_ = ((JToken)_result_).ToObject<GetExceptionDetails_Response>();
                if (_ret_ != null)
                    return _ret_;
            }
            throw new Exception("Something went wrong");
        }
    }
}
