using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS container query rule descriptor.
    /// </summary>
    [Private.Experimental("This type is experimental")]
    public class CSSContainerQuery
    {
        /// <summary>
        /// Container query text.
        /// </summary>
        [JsonPropertyName("text")]
        public string Text { get; set; } = "";
        /// <summary>
        /// The associated rule header range in the enclosing stylesheet (if
        /// available).
        /// </summary>
        [JsonPropertyName("range")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.SourceRange? Range { get; set; }
        /// <summary>
        /// Identifier of the stylesheet containing this object (if exists).
        /// </summary>
        [JsonPropertyName("styleSheetId")]
        public string? StyleSheetId { get; set; }
        /// <summary>
        /// Optional name for the container.
        /// </summary>
        [JsonPropertyName("name")]
        public string? Name { get; set; }
        /// <summary>
        /// Optional physical axes queried for the container.
        /// </summary>
        [JsonPropertyName("physicalAxes")]
        public string? PhysicalAxes { get; set; }
        /// <summary>
        /// Optional logical axes queried for the container.
        /// </summary>
        [JsonPropertyName("logicalAxes")]
        public string? LogicalAxes { get; set; }
        /// <summary>
        /// true if the query contains scroll-state() queries.
        /// </summary>
        [JsonPropertyName("queriesScrollState")]
        public bool? QueriesScrollState { get; set; }
    }
}
