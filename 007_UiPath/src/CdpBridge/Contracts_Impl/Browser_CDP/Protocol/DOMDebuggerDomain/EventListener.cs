using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDebuggerDomain
{
    /// <summary>
    /// Object event listener.
    /// </summary>
    public class EventListener
    {
        /// <summary>
        /// Event type name of the listener.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";
        /// <summary>
        /// `EventListener`'s useCapture.
        /// </summary>
        [JsonPropertyName("useCapture")]
        public bool UseCapture { get; set; }
        /// <summary>
        /// `EventListener`'s passive flag.
        /// </summary>
        [JsonPropertyName("passive")]
        public bool Passive { get; set; }
        /// <summary>
        /// `EventListener`'s once flag.
        /// </summary>
        [JsonPropertyName("once")]
        public bool Once { get; set; }
        /// <summary>
        /// Script id of the handler code.
        /// </summary>
        [JsonPropertyName("scriptId")]
        public string ScriptId { get; set; } = "";
        /// <summary>
        /// Line number in the script (0-based).
        /// </summary>
        [JsonPropertyName("lineNumber")]
        public int LineNumber { get; set; }
        /// <summary>
        /// Column number in the script (0-based).
        /// </summary>
        [JsonPropertyName("columnNumber")]
        public int ColumnNumber { get; set; }
        /// <summary>
        /// Event handler function value.
        /// </summary>
        [JsonPropertyName("handler")]
        public RemoteObject Handler { get; set; }
        /// <summary>
        /// Event original handler function value.
        /// </summary>
        [JsonPropertyName("originalHandler")]
        public RemoteObject OriginalHandler { get; set; }
        /// <summary>
        /// Node the listener is added to (if any).
        /// </summary>
        [JsonPropertyName("backendNodeId")]
        public int? BackendNodeId { get; set; }
    }
}
