/*
 * Carries one search hit, a line number and that line's text, read from JSON.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    using System.Text.Json.Serialization;
    
    /// <summary>
    /// Search match for resource.
    /// </summary>
    public class SearchMatch
    {
        /// <summary>
        /// Typed double, so non-integer JSON numbers also deserialize.
        /// </summary>
        [JsonPropertyName("lineNumber")]
        public double LineNumber { get; set; }
        
        [JsonPropertyName("lineContent")]
        public string LineContent { get; set; } = "";
    }
}
