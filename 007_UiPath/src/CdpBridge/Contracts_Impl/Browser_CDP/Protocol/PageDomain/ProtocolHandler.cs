#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.ProtocolHandler
    /// </summary>
    public class ProtocolHandler
    {
        /// <summary>
        /// Defaults to empty when the field is missing, as Url does.
        /// </summary>
        [JsonPropertyName("protocol")]
        public string Protocol { get; set; } = "";

        /// <summary>
        /// Required, so it is non-nullable with an empty default.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";
    }
}
