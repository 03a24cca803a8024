#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Parameters of the Network.loadingFinished event
    /// Fired when HTTP request has finished loading.
    /// </summary>
    public class LoadingFinished_Parameters
    {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName("requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// Total number of bytes received for this request.
        /// </summary>
        [JsonPropertyName("encodedDataLength")]
        public double EncodedDataLength { get; set; }
    }
}
