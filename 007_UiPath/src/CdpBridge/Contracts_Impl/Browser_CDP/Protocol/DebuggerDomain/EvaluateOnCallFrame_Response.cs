/*
 * Holds the reply to evaluating an expression on a paused call frame: a Runtime-domain object for
 * the value plus optional exception details.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Result starts as a new RemoteObject, so it is never null by default; a non-null
    /// ExceptionDetails shows that the evaluation threw.
    /// </summary>
    public class EvaluateOnCallFrame_Response
    {
        /// <summary>
        /// Object wrapper for the evaluation result.
        /// </summary>
        [JsonPropertyName("result")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.RemoteObject Result { get; set; } = new UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.RemoteObject();
        /// <summary>
        /// Exception details.
        /// </summary>
        [JsonPropertyName("exceptionDetails")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.ExceptionDetails? ExceptionDetails { get; set; }
    }
}
