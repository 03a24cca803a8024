using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Debug symbols available for a wasm script.
    /// </summary>
    public class DebugSymbols
    {
        /// <summary>
        /// Known values for Type.
        /// </summary>
        public const string Type_SourceMap = "SourceMap";
        public const string Type_EmbeddedDWARF = "EmbeddedDWARF";
        /// <summary>
        /// ExternalURL goes with external symbol sources and may be null otherwise.
        /// </summary>
        public const string Type_ExternalDWARF = "ExternalDWARF";
        /// <summary>
        /// Type of the debug symbols.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";
        /// <summary>
        /// URL of the external symbol source.
        /// </summary>
        [JsonPropertyName("externalURL")]
        public string ExternalURL { get; set; }
    }
}
