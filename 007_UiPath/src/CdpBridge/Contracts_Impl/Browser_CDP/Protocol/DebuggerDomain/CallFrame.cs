using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// JavaScript call frame. Array of call frames form the call stack.
    /// </summary>
    public class CallFrame
    {
        /// <summary>
        /// Call frame identifier. This identifier is only valid while the virtual machine is paused.
        /// </summary>
        [JsonPropertyName("callFrameId")]
        public string CallFrameId { get; set; } = "";
        /// <summary>
        /// Name of the JavaScript function called on this call frame.
        /// </summary>
        [JsonPropertyName("functionName")]
        public string FunctionName { get; set; } = "";
        /// <summary>
        /// Location in the source code.
        /// </summary>
        [JsonPropertyName("functionLocation")]
        public Location FunctionLocation { get; set; }
        /// <summary>
        /// Location in the source code.
        /// </summary>
        [JsonPropertyName("location")]
        public Location Location { get; set; } = new Location();
        /// <summary>
        /// JavaScript script name or url.
        /// </summary>
        /// <remarks>
        /// Deprecated in version 1.2
        /// </remarks>
        [System.Obsolete("This member is obsolete")]
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";
        /// <summary>
        /// Scope chain for this call frame.
        /// </summary>
        [JsonPropertyName("scopeChain")]
        public System.Collections.Generic.List<Scope> ScopeChain { get; set; } = new System.Collections.Generic.List<Scope>();
        /// <summary>
        /// `this` object for this call frame.
        /// </summary>
        [JsonPropertyName("this")]
        public RemoteObject This { get; set; } = new RemoteObject();
        /// <summary>
        /// The value being returned, if the function is at return point.
        /// </summary>
        [JsonPropertyName("returnValue")]
        public RemoteObject ReturnValue { get; set; }
        /// <remarks>
        /// Experimental
        /// </remarks>
        [Experimental("This member is experimental")]
        [JsonPropertyName("canBeRestarted")]
        public bool? CanBeRestarted { get; set; }
    }
}
