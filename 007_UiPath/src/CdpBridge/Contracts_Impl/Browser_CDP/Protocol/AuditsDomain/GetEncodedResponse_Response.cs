#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{
    /// <summary>
    /// Return values of Audits.getEncodedResponse
    /// Returns the response body and size if it were re-encoded with the specified settings. Only
    /// applies to images.
    /// </summary>
    public class GetEncodedResponse_Response
    {
        /// <summary>
        /// The encoded body as a base64 string. Omitted if sizeOnly is true.
        /// </summary>
        [JsonPropertyName("body")]
        public string? Body { get; set; }

        /// <summary>
        /// Size before re-encoding.
        /// </summary>
        [JsonPropertyName("originalSize")]
        public int OriginalSize { get; set; }

        /// <summary>
        /// Size after re-encoding.
        /// </summary>
        [JsonPropertyName("encodedSize")]
        public int EncodedSize { get; set; }
    }
}
