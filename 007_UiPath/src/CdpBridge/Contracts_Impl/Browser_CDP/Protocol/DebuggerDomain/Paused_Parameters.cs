using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Fired when the virtual machine stopped on breakpoint or exception or any other stop criteria.
    /// </summary>
    public class Paused_Parameters
    {
        /// <summary>
        /// Call stack the virtual machine stopped on.
        /// </summary>
        [JsonPropertyName("callFrames")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain.CallFrame> CallFrames { get; set; } = new List<CallFrame>();
        /// <summary>
        /// Ids of breakpoints that caused the pause. This stays null, not empty, when the event
        /// omits it.
        /// </summary>
        [JsonPropertyName("hitBreakpoints")]
        public List<string>? HitBreakpoints { get; set; }
        /// <summary>
        /// Why execution paused. It is the empty string if absent, so match it against the Reason_
        /// constants.
        /// </summary>
        [JsonPropertyName("reason")]
        public string Reason { get; set; } = "";
        /// <summary>
        /// The wire values mix casing, for example "exception" next to "XHR" and "OOM". Matching is
        /// exact, so do not normalize case.
        /// </summary>
        public const string Reason_Ambiguous = "ambiguous";
        public const string Reason_Assert = "assert";
        public const string Reason_CSPViolation = "CSPViolation";
        public const string Reason_DebugCommand = "debugCommand";
        public const string Reason_DOM = "DOM";
        public const string Reason_EventListener = "EventListener";
        public const string Reason_Exception = "exception";
        public const string Reason_Instrumentation = "instrumentation";
        public const string Reason_OOM = "OOM";
        public const string Reason_Other = "other";
        public const string Reason_PromiseRejection = "promiseRejection";
        public const string Reason_XHR = "XHR";
        public const string Reason_Step = "step";
        /// <summary>
        /// Object containing break-specific auxiliary properties.
        /// </summary>
        [JsonPropertyName("data")]
        public JObject? Data { get; set; }
        /// <summary>
        /// Async stack trace, if any.
        /// </summary>
        [JsonPropertyName("asyncStackTrace")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.StackTrace? AsyncStackTrace { get; set; }
        /// <summary>
        /// Async stack trace, if any.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("asyncStackTraceId")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.StackTraceId? AsyncStackTraceId { get; set; }
        /// <summary>
        /// Never present, will be removed.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("asyncCallStackTraceId")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.StackTraceId? AsyncCallStackTraceId { get; set; }
    }
}
