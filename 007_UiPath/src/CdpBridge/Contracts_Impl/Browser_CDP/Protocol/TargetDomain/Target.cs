using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TargetDomain {

#region Commands

    /// <summary>
    /// Typed wrapper over one session for the "Target" protocol domain. Each command builds a JSON
    /// argument object and sends it through the session, and incoming "Target." events are raised
    /// as typed C# events.
    /// </summary>
    public class Target
    {
        public ISession Session { get; set; }

        /// <summary>
        /// Registers the dispatcher for the "Target" domain while the constructor runs, so events
        /// can reach the handlers as soon as the session delivers them. A null session fails here,
        /// before any command can be sent.
        /// </summary>
        public Target(ISession session)
        {
            Session = session;
            // Only a session passed to the constructor gets this handler. Assigning a different
            // Session later changes where commands go, but events still come from the first
            // session.
            Session.AddDomainEventHandler("Target", EventDispatcher);
        }

        /// <summary>
        /// Activates (focuses) the target.
        /// </summary>
        public async Task ActivateTarget(string targetId, SendOptions sendOptions = null) {
            // Every command starts from an empty JObject, so an argument that is left out is never
            // sent and the browser applies its own default.
            var args = new JObject();
            args.Add("targetId", PJson.Adapt(targetId));
            // The reply is ignored on purpose. The task completes once the session returns, so any
            // protocol error can only surface from Send itself.
            var result = await Session.Send("Target.activateTarget", args, sendOptions);
        }

        /// <summary>
        /// Attaches to the target with given id.
        /// </summary>
        public async Task<AttachToTarget_Response> AttachToTarget(string targetId, bool? flatten = default, SendOptions sendOptions = null) {
            var args = new JObject();
            args.Add("targetId", PJson.Adapt(targetId));
            // A nullable flag is added only when it has a value. Sending null and sending false
            // are different, since null omits the key entirely.
            if (flatten != null) { args.Add("flatten", PJson.Adapt(flatten.Value)); }
            var result = await Session.Send("Target.attachToTarget", args, sendOptions);
            // Send returning null, or a reply that maps to null, both end in the same generic
            // exception. Callers can never get a null response object back.
            if (result != null) {
            // This uses Newtonsoft's ToObject while the shapes carry System.Text.Json
            // JsonPropertyName attributes. Mapping therefore relies on the default name matching,
            // for example "sessionId" to SessionId.
            var opt_res_val = result.ToObject<AttachToTarget_Response>();
            if (opt_res_val != null) { return opt_res_val; }
            }
            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Attaches to the browser target, only uses flat sessionId mode.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<AttachToBrowserTarget_Response> AttachToBrowserTarget(SendOptions sendOptions = null) {
            // No parameters are sent, but the empty object is still passed so the message carries
            // an empty argument set.
            var args = new JObject();
            var result = await Session.Send("Target.attachToBrowserTarget", args, sendOptions);
            if (result != null) {
            var opt_res_val = result.ToObject<AttachToBrowserTarget_Response>();
            if (opt_res_val != null) { return opt_res_val; }
            }
            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Closes the target. If the target is a page that gets closed too.
        /// </summary>
        public async Task<CloseTarget_Response> CloseTarget(string targetId, SendOptions sendOptions = null) {
            var args = new JObject();
            args.Add("targetId", PJson.Adapt(targetId));
            var result = await Session.Send("Target.closeTarget", args, sendOptions);
            if (result != null) {
            var opt_res_val = result.ToObject<CloseTarget_Response>();
            if (opt_res_val != null) { return opt_res_val; }
            }
            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Inject object to the target's main frame that provides a communication
        /// channel with browser target.
        /// 
        /// Injected object will be available as `window[bindingName]`.
        /// 
        /// The object has the following API:
        /// - `binding.send(json)` - a method to send messages over the remote debugging protocol
        /// - `binding.onmessage = json => handleMessage(json)` - a callback that will be called for the protocol notifications and command responses.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task ExposeDevToolsProtocol(string targetId, string bindingName = default, bool? inheritPermissions = default, SendOptions sendOptions = null) {
            var args = new JObject();
            args.Add("targetId", PJson.Adapt(targetId));
            if (bindingName != null) { args.Add("bindingName", PJson.Adapt(bindingName)); }
            if (inheritPermissions != null) { args.Add("inheritPermissions", PJson.Adapt(inheritPermissions.Value)); }
            var result = await Session.Send("Target.exposeDevToolsProtocol", args, sendOptions);
        }

        /// <summary>
        /// Creates a new empty BrowserContext. Similar to an incognito profile but you can have more than
        /// one.
        /// </summary>
        public async Task<CreateBrowserContext_Response> CreateBrowserContext(bool? disposeOnDetach = default, string proxyServer = default, string proxyBypassList = default, List<string> originsWithUniversalNetworkAccess = default, SendOptions sendOptions = null) {
            // Every argument is optional. When all are null, an empty object is sent and the
            // browser creates a context with default settings.
            var args = new JObject();
            if (disposeOnDetach != null) { args.Add("disposeOnDetach", PJson.Adapt(disposeOnDetach.Value)); }
            if (proxyServer != null) { args.Add("proxyServer", PJson.Adapt(proxyServer)); }
            if (proxyBypassList != null) { args.Add("proxyBypassList", PJson.Adapt(proxyBypassList)); }
            // The list is adapted as a whole. An empty list is still sent as an empty array,
            // because only null is left out.
            if (originsWithUniversalNetworkAccess != null) { args.Add("originsWithUniversalNetworkAccess", PJson.Adapt(originsWithUniversalNetworkAccess)); }
            var result = await Session.Send("Target.createBrowserContext", args, sendOptions);
            if (result != null) {
            var opt_res_val = result.ToObject<CreateBrowserContext_Response>();
            if (opt_res_val != null) { return opt_res_val; }
            }
            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Returns all browser contexts created with `Target.createBrowserContext` method.
        /// </summary>
        public async Task<GetBrowserContexts_Response> GetBrowserContexts(SendOptions sendOptions = null) {
            var args = new JObject();
            var result = await Session.Send("Target.getBrowserContexts", args, sendOptions);
            if (result != null) {
            var opt_res_val = result.ToObject<GetBrowserContexts_Response>();
            if (opt_res_val != null) { return opt_res_val; }
            }
            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Creates a new page.
        /// </summary>
        public async Task<CreateTarget_Response> CreateTarget(string url, int? left = default, int? top = default, int? width = default, int? height = default, string windowState = default, string browserContextId = default, bool? enableBeginFrameControl = default, bool? newWindow = default, bool? background = default, bool? forTab = default, bool? hidden = default, SendOptions sendOptions = null) {
            // The url is always sent, even when it is null or empty. Only the later arguments
            // depend on whether they have a value.
            var args = new JObject();
            args.Add("url", PJson.Adapt(url));
            if (left != null) { args.Add("left", PJson.Adapt(left.Value)); }
            if (top != null) { args.Add("top", PJson.Adapt(top.Value)); }
            if (width != null) { args.Add("width", PJson.Adapt(width.Value)); }
            if (height != null) { args.Add("height", PJson.Adapt(height.Value)); }
            if (windowState != null) { args.Add("windowState", PJson.Adapt(windowState)); }
            if (browserContextId != null) { args.Add("browserContextId", PJson.Adapt(browserContextId)); }
            if (enableBeginFrameControl != null) { args.Add("enableBeginFrameControl", PJson.Adapt(enableBeginFrameControl.Value)); }
            if (newWindow != null) { args.Add("newWindow", PJson.Adapt(newWindow.Value)); }
            if (background != null) { args.Add("background", PJson.Adapt(background.Value)); }
            if (forTab != null) { args.Add("forTab", PJson.Adapt(forTab.Value)); }
            if (hidden != null) { args.Add("hidden", PJson.Adapt(hidden.Value)); }
            var result = await Session.Send("Target.createTarget", args, sendOptions);
            if (result != null) {
            var opt_res_val = result.ToObject<CreateTarget_Response>();
            if (opt_res_val != null) { return opt_res_val; }
            }
            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Detaches session with given id.
        /// </summary>
        public async Task DetachFromTarget(string sessionId = default, string targetId = default, SendOptions sendOptions = null) {
            // Both ids are optional. Sending neither gives an empty argument object, and the
            // browser decides how to treat that.
            var args = new JObject();
            if (sessionId != null) { args.Add("sessionId", PJson.Adapt(sessionId)); }
            if (targetId != null) { args.Add("targetId", PJson.Adapt(targetId)); }
            var result = await Session.Send("Target.detachFromTarget", args, sendOptions);
        }

        /// <summary>
        /// Deletes a BrowserContext. All the belonging pages will be closed without calling their
        /// beforeunload hooks.
        /// </summary>
        public async Task DisposeBrowserContext(string browserContextId, SendOptions sendOptions = null) {
            var args = new JObject();
            args.Add("browserContextId", PJson.Adapt(browserContextId));
            var result = await Session.Send("Target.disposeBrowserContext", args, sendOptions);
        }

        /// <summary>
        /// Returns information about a target.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetTargetInfo_Response> GetTargetInfo(string targetId = default, SendOptions sendOptions = null) {
            var args = new JObject();
            // When targetId is omitted, the request carries no id and the browser chooses which
            // target to describe.
            if (targetId != null) { args.Add("targetId", PJson.Adapt(targetId)); }
            var result = await Session.Send("Target.getTargetInfo", args, sendOptions);
            if (result != null) {
            var opt_res_val = result.ToObject<GetTargetInfo_Response>();
            if (opt_res_val != null) { return opt_res_val; }
            }
            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Lists targets. A null filter omits the key, while an empty list is sent as an empty
        /// array.
        /// </summary>
        public async Task<GetTargets_Response> GetTargets(List<FilterEntry> filter = default, SendOptions sendOptions = null) {
            var args = new JObject();
            if (filter != null) { args.Add("filter", PJson.Adapt(filter)); }
            var result = await Session.Send("Target.getTargets", args, sendOptions);
            if (result != null) {
            var opt_res_val = result.ToObject<GetTargets_Response>();
            if (opt_res_val != null) { return opt_res_val; }
            }
            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Sends protocol message over session with given id.
        /// Consider using flat mode instead; see commands attachToTarget, setAutoAttach,
        /// and crbug.com/991325.
        /// </summary>
        [Obsolete("This command is obsolete")]
        public async Task SendMessageToTarget(string message, string sessionId = default, string targetId = default, SendOptions sendOptions = null) {
            var args = new JObject();
            args.Add("message", PJson.Adapt(message));
            if (sessionId != null) { args.Add("sessionId", PJson.Adapt(sessionId)); }
            if (targetId != null) { args.Add("targetId", PJson.Adapt(targetId)); }
            var result = await Session.Send("Target.sendMessageToTarget", args, sendOptions);
        }

        /// <summary>
        /// Controls whether to automatically attach to new targets which are considered
        /// to be related to this one. When turned on, attaches to all existing related
        /// targets as well. When turned off, automatically detaches from all currently
        /// attached targets.
        /// </summary>
        public async Task SetAutoAttach(bool autoAttach, bool waitForDebuggerOnStart, bool? flatten = default, List<FilterEntry> filter = default, SendOptions sendOptions = null) {
            var args = new JObject();
            // The two required flags are always written. Only flatten and filter depend on the
            // caller supplying them.
            args.Add("autoAttach", PJson.Adapt(autoAttach));
            args.Add("waitForDebuggerOnStart", PJson.Adapt(waitForDebuggerOnStart));
            if (flatten != null) { args.Add("flatten", PJson.Adapt(flatten.Value)); }
            if (filter != null) { args.Add("filter", PJson.Adapt(filter)); }
            var result = await Session.Send("Target.setAutoAttach", args, sendOptions);
        }

        /// <summary>
        /// Adds the specified target to the list of targets that will be monitored for any related target
        /// creation (such as child frames, child workers and new versions of service worker) and reported
        /// through `attachedToTarget`. The specified target is also auto-attached.
        /// This cancels the effect of any previous `setAutoAttach` and is also cancelled by subsequent
        /// `setAutoAttach`. Only available at the Browser target.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task AutoAttachRelated(string targetId, bool waitForDebuggerOnStart, List<FilterEntry> filter = default, SendOptions sendOptions = null) {
            var args = new JObject();
            args.Add("targetId", PJson.Adapt(targetId));
            args.Add("waitForDebuggerOnStart", PJson.Adapt(waitForDebuggerOnStart));
            if (filter != null) { args.Add("filter", PJson.Adapt(filter)); }
            var result = await Session.Send("Target.autoAttachRelated", args, sendOptions);
        }

        /// <summary>
        /// Controls whether to discover available targets and notify via
        /// `targetCreated/targetInfoChanged/targetDestroyed` events.
        /// </summary>
        public async Task SetDiscoverTargets(bool discover, List<FilterEntry> filter = default, SendOptions sendOptions = null) {
            var args = new JObject();
            args.Add("discover", PJson.Adapt(discover));
            if (filter != null) { args.Add("filter", PJson.Adapt(filter)); }
            var result = await Session.Send("Target.setDiscoverTargets", args, sendOptions);
        }

        /// <summary>
        /// Enables target discovery for the specified locations, when `setDiscoverTargets` was set to
        /// `true`.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetRemoteLocations(List<RemoteLocation> locations, SendOptions sendOptions = null) {
            var args = new JObject();
            // The list is required and is adapted as given, including when it is empty.
            args.Add("locations", PJson.Adapt(locations));
            var result = await Session.Send("Target.setRemoteLocations", args, sendOptions);
        }


        /// <summary>
        /// Issued when attached to target because of auto-attach or `attachToTarget` command.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, AttachedToTarget_Parameters> AttachedToTarget;

        /// <summary>
        /// Issued when detached from target for any reason (including `detachFromTarget` command). Can be
        /// issued multiple times per target if multiple sessions have been attached to it.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, DetachedFromTarget_Parameters> DetachedFromTarget;

        /// <summary>
        /// Notifies about a new protocol message received from the session (as reported in
        /// `attachedToTarget` event).
        /// </summary>
        public event Action<ISession, ReceivedMessageFromTarget_Parameters> ReceivedMessageFromTarget;

        /// <summary>
        /// Issued when a possible inspection target is created.
        /// </summary>
        public event Action<ISession, TargetCreated_Parameters> TargetCreated;

        /// <summary>
        /// Issued when a target is destroyed.
        /// </summary>
        public event Action<ISession, TargetDestroyed_Parameters> TargetDestroyed;

        /// <summary>
        /// Issued when a target has crashed.
        /// </summary>
        public event Action<ISession, TargetCrashed_Parameters> TargetCrashed;

        /// <summary>
        /// Issued when some information about a target has changed. This only happens between
        /// `targetCreated` and `targetDestroyed`.
        /// </summary>
        public event Action<ISession, TargetInfoChanged_Parameters> TargetInfoChanged;

        /// <summary>
        /// An event was received, but its name was not associated to any known type.
        /// </summary>
        public event Action<ISession, string, JObject> UnknownEventEncountered;

        /// <summary>
        /// An exception occured while attempting to deserialize or dispatch an event.
        /// </summary>
        public event Action<ISession, System.Exception> EventExceptionEncountered;

        /// <summary>
        /// Invoked by the session for events in the "Target" domain. Any exception from parsing or
        /// from a subscriber's handler is routed to EventExceptionEncountered instead of reaching
        /// the session.
        /// </summary>
        private void EventDispatcher(global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ISession session, string name, Newtonsoft.Json.Linq.JObject json)
        {
            // Guards against names from other domains, so only "Target."-prefixed events reach the
            // typed dispatch below.
            if (!name.StartsWith("Target.")) {
                return;
            }

            // Subscriber handlers also run inside this try block. If one handler throws, the
            // remaining handlers of that multicast delegate are skipped.
            try {
                EventDispatcher_Impl(session, name, json);
            } catch (System.Exception exn) {
                // If nobody subscribes to EventExceptionEncountered, the exception is silently
                // dropped.
                EventExceptionEncountered?.Invoke(session, exn);
            }
        }

        /// <summary>
        /// Matches the full event name exactly and raises the corresponding typed event. A name
        /// that matches none of them falls through to UnknownEventEncountered along with its raw
        /// JSON.
        /// </summary>
        private void EventDispatcher_Impl(global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ISession session, string name, Newtonsoft.Json.Linq.JObject json)
        {
            if ("Target.attachedToTarget" == name) {
                // A payload that maps to null raises no event at all, and the unknown-event
                // fallback is not called either.
                var opt_parms = json.ToObject<AttachedToTarget_Parameters>();
                if (opt_parms != null) { AttachedToTarget?.Invoke(session, opt_parms); }
            }

            else if ("Target.detachedFromTarget" == name) {
                var opt_parms = json.ToObject<DetachedFromTarget_Parameters>();
                if (opt_parms != null) { DetachedFromTarget?.Invoke(session, opt_parms); }
            }

            else if ("Target.receivedMessageFromTarget" == name) {
                var opt_parms = json.ToObject<ReceivedMessageFromTarget_Parameters>();
                if (opt_parms != null) { ReceivedMessageFromTarget?.Invoke(session, opt_parms); }
            }

            else if ("Target.targetCreated" == name) {
                var opt_parms = json.ToObject<TargetCreated_Parameters>();
                if (opt_parms != null) { TargetCreated?.Invoke(session, opt_parms); }
            }

            else if ("Target.targetDestroyed" == name) {
                var opt_parms = json.ToObject<TargetDestroyed_Parameters>();
                if (opt_parms != null) { TargetDestroyed?.Invoke(session, opt_parms); }
            }

            else if ("Target.targetCrashed" == name) {
                var opt_parms = json.ToObject<TargetCrashed_Parameters>();
                if (opt_parms != null) { TargetCrashed?.Invoke(session, opt_parms); }
            }

            else if ("Target.targetInfoChanged" == name) {
                var opt_parms = json.ToObject<TargetInfoChanged_Parameters>();
                if (opt_parms != null) { TargetInfoChanged?.Invoke(session, opt_parms); }
            }

            else {
                // This is reached only for "Target." names not matched above, because other
                // domains were already filtered out.
                UnknownEventEncountered?.Invoke(session, name, json);
            }
        }
    }
#endregion

#region Shapes
    /// <summary>
    /// Response and event shapes give non-null defaults to strings and lists. A field missing from
    /// the reply therefore reads as "" or as an empty list, never as null.
    /// </summary>
    public class AttachToTarget_Response {
        /// <summary>
        /// Id assigned to the session.
        /// </summary>
        [JsonPropertyName("sessionId")] public string SessionId { get; set; } = "";
    }
    public class AttachToBrowserTarget_Response {
        /// <summary>
        /// Id assigned to the session.
        /// </summary>
        [JsonPropertyName("sessionId")] public string SessionId { get; set; } = "";
    }
    /// <summary>
    /// Success has no initializer, so when the reply lacks the field it reads as false.
    /// </summary>
    public class CloseTarget_Response {
        /// <summary>
        /// Always set to true. If an error occurs, the response indicates protocol error.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("success")] public bool Success { get; set; }
    }
    public class CreateBrowserContext_Response {
        /// <summary>
        /// The id of the context created.
        /// </summary>
        [JsonPropertyName("browserContextId")] public string BrowserContextId { get; set; } = "";
    }
    public class GetBrowserContexts_Response {
        /// <summary>
        /// An array of browser context ids.
        /// </summary>
        [JsonPropertyName("browserContextIds")] public List<string> BrowserContextIds { get; set; } = new List<string>();
    }
    public class CreateTarget_Response {
        /// <summary>
        /// The id of the page opened.
        /// </summary>
        [JsonPropertyName("targetId")] public string TargetId { get; set; } = "";
    }
    public class GetTargetInfo_Response {
        /// <summary>
        /// When "targetInfo" is absent, the property holds an empty TargetInfo rather than null.
        /// </summary>
        [JsonPropertyName("targetInfo")] public TargetInfo TargetInfo { get; set; } = new TargetInfo();
    }
    public class GetTargets_Response {
        /// <summary>
        /// The list of targets.
        /// </summary>
        [JsonPropertyName("targetInfos")] public List<TargetInfo> TargetInfos { get; set; } = new List<TargetInfo>();
    }
#endregion

#region Events
    /// <summary>
    /// WaitingForDebugger defaults to false when the field is missing from the payload.
    /// </summary>
    public class AttachedToTarget_Parameters {
        /// <summary>
        /// Whether the new target is automatically paused.
        /// </summary>
        [JsonPropertyName("waitingForDebugger")] public bool WaitingForDebugger { get; set; }
        /// <summary>
        /// Identifier assigned to the session used to send/receive messages.
        /// </summary>
        [JsonPropertyName("sessionId")] public string SessionId { get; set; } = "";
        [JsonPropertyName("targetInfo")] public TargetInfo TargetInfo { get; set; } = new TargetInfo();
    }
    /// <summary>
    /// TargetId has no default and may be null. SessionId defaults to "".
    /// </summary>
    public class DetachedFromTarget_Parameters {
        /// <summary>
        /// Deprecated.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("targetId")] public string TargetId { get; set; }
        /// <summary>
        /// Detached session identifier.
        /// </summary>
        [JsonPropertyName("sessionId")] public string SessionId { get; set; } = "";
    }
    public class ReceivedMessageFromTarget_Parameters {
        /// <summary>
        /// Deprecated.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("targetId")] public string TargetId { get; set; }
        /// <summary>
        /// Identifier of a session which sends a message.
        /// </summary>
        [JsonPropertyName("sessionId")] public string SessionId { get; set; } = "";
        [JsonPropertyName("message")] public string Message { get; set; } = "";
    }
    public class TargetCreated_Parameters {
        [JsonPropertyName("targetInfo")] public TargetInfo TargetInfo { get; set; } = new TargetInfo();
    }
    public class TargetDestroyed_Parameters {
        [JsonPropertyName("targetId")] public string TargetId { get; set; } = "";
    }
    /// <summary>
    /// ErrorCode defaults to 0 when absent, which looks the same as an explicit zero.
    /// </summary>
    public class TargetCrashed_Parameters {
        [JsonPropertyName("targetId")] public string TargetId { get; set; } = "";
        /// <summary>
        /// Termination status type.
        /// </summary>
        [JsonPropertyName("status")] public string Status { get; set; } = "";
        /// <summary>
        /// Termination error code.
        /// </summary>
        [JsonPropertyName("errorCode")] public int ErrorCode { get; set; }
    }
    public class TargetInfoChanged_Parameters {
        [JsonPropertyName("targetInfo")] public TargetInfo TargetInfo { get; set; } = new TargetInfo();
    }
#endregion
}
