/*
 * Holds the reply to restarting a call frame: the new call frames plus an optional async stack
 * trace and its identifier.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Every member is marked Obsolete, so any code that reads them gets an obsolete-member
    /// warning. CallFrames starts as an empty list, while AsyncStackTrace and AsyncStackTraceId
    /// stay null when the JSON omits them.
    /// </summary>
    public class RestartFrame_Response
    {
        /// <summary>
        /// New stack trace.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("callFrames")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain.CallFrame> CallFrames { get; set; } = new List<CallFrame>();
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
    }
}
