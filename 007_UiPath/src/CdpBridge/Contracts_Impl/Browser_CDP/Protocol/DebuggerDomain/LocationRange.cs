/*
 * Holds a script identifier plus start and end positions, bound to camelCase JSON names via
 * System.Text.Json; all three properties start non-null.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
    
    /// <summary>
    /// Location range within one script.
    /// </summary>
    [Experimental("This type is experimental")]
    public class LocationRange
    {
        /// <summary>
        /// Stays an empty string when the JSON omits it.
        /// </summary>
        [JsonPropertyName("scriptId")]
        public string ScriptId { get; set; } = "";
        
        [JsonPropertyName("start")]
        public ScriptPosition Start { get; set; } = new();
        
        [JsonPropertyName("end")]
        public ScriptPosition End { get; set; } = new();
    }
}
