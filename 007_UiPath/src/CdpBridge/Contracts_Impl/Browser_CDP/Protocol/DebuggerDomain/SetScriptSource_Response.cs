using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Reply to replacing a script's source. Compare Status against the Status_ constants below.
    /// ExceptionDetails is only expected when Status equals Status_CompileError.
    /// </summary>
    public class SetScriptSource_Response
    {
        /// <summary>
        /// Allows editing the given script.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("status")]
        public string Status { get; set; } = "";
        /// <summary>
        /// Known values of Status. Comparisons are ordinal and case-sensitive, so compare against
        /// these constants rather than retyped literals.
        /// </summary>
        public const string Status_Ok = "Ok";
        public const string Status_CompileError = "CompileError";
        public const string Status_BlockedByActiveGenerator = "BlockedByActiveGenerator";
        public const string Status_BlockedByActiveFunction = "BlockedByActiveFunction";
        public const string Status_BlockedByTopLevelEsModuleChange = "BlockedByTopLevelEsModuleChange";
        /// <summary>
        /// New stack trace in case editing has happened while VM was stopped.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("callFrames")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain.CallFrame>? CallFrames { get; set; }
        /// <summary>
        /// Whether current call stack  was modified after applying the changes.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("stackChanged")]
        public bool? StackChanged { get; set; }
        /// <summary>
        /// Async stack trace, if any.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("asyncStackTrace")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.StackTrace? AsyncStackTrace { get; set; }
        /// <summary>
        /// Async stack trace, if any.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("asyncStackTraceId")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.StackTraceId? AsyncStackTraceId { get; set; }
        /// <summary>
        /// Exception details if any. Only present when `status` is `CompileError`.
        /// </summary>
        [JsonPropertyName("exceptionDetails")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.ExceptionDetails? ExceptionDetails { get; set; }
    }
}
