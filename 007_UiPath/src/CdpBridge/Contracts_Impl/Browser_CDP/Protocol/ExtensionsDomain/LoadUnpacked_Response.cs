/*
 * Carries the id string returned when an unpacked extension is loaded, staying empty if none is
 * set.
 */
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ExtensionsDomain
{
    public class LoadUnpacked_Response
    {

        [JsonPropertyName("id")]
        public string Id { get; set; } = "";
    }
}
