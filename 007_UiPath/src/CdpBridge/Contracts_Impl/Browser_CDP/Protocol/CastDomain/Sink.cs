/*
 * Describes one sink by name and id, both empty non-null strings by default, plus an optional
 * session string that may stay null.
 */
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CastDomain
{
    public class Sink
    {
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        [JsonPropertyName("id")]
        public string Id { get; set; } = "";

        [JsonPropertyName("session")]
        public string? Session { get; set; }
    }
}
