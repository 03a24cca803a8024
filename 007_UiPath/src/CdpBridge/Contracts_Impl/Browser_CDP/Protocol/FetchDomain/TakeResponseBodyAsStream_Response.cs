/*
 * Holds the stream handle string returned by Fetch.TakeResponseBodyAsStream, staying empty when
 * the response carries none.
 */
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FetchDomain
{
    public class TakeResponseBodyAsStream_Response
    {
        [JsonPropertyName("stream")]
        public string Stream { get; set; } = "";
    }
}
