/*
 * Describes one cached entry: the request's URL, method and headers, and the response's time,
 * status code, status text, type and headers, with strings empty and lists new by default.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CacheStorageDomain
{
    /// <Summary>Data entry.</Summary>
    public class DataEntry
    {
        /// <Summary>Request URL.</Summary>
        [JsonPropertyName("requestURL")]
        public string RequestURL { get; set; } = "";

        [JsonPropertyName("requestMethod")]
        public string RequestMethod { get; set; } = "";

        /// <summary>
        /// Uses the same Header type as the response headers, and the list starts empty on
        /// construction.
        /// </summary>
        [JsonPropertyName("requestHeaders")]
        public List<Header> RequestHeaders { get; set; } = new List<Header>();

        /// <Summary>Number of seconds since epoch.</Summary>
        [JsonPropertyName("responseTime")]
        public double ResponseTime { get; set; }

        /// <Summary>HTTP response status code.</Summary>
        [JsonPropertyName("responseStatus")]
        public int ResponseStatus { get; set; }

        /// <summary>
        /// Text kept beside the numeric status; nothing here checks that the two agree.
        /// </summary>
        [JsonPropertyName("responseStatusText")]
        public string ResponseStatusText { get; set; } = "";

        [JsonPropertyName("responseType")]
        public string ResponseType { get; set; } = "";

        [JsonPropertyName("responseHeaders")]
        public List<Header> ResponseHeaders { get; set; } = new List<Header>();
    }
}
