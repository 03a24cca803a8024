using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMSnapshotDomain
{
    /// <summary>
    /// A name/value pair.
    /// </summary>
    public class NameValue
    {
        /// <summary>
        /// Attribute/property name.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";
        /// <summary>
        /// Attribute/property value.
        /// </summary>
        [JsonPropertyName("value")]
        public string Value { get; set; } = "";
    }
}
