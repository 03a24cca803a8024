using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Information about a signed exchange response. Only the outer response starts non-null;
    /// header, security details and errors stay null when the message leaves them out, so readers
    /// must check them before use.
    /// </summary>
    [Experimental("This type is experimental")]
    public class SignedExchangeInfo
    {
        /// <summary>
        ///  The outer response of signed HTTP exchange which was received from network.
        /// </summary>
        [JsonPropertyName("outerResponse")]
        public Response OuterResponse { get; set; } = new Response();

        /// <summary>
        ///  Information about the signed exchange header.
        /// </summary>
        [JsonPropertyName("header")]
        public SignedExchangeHeader Header { get; set; }

        /// <summary>
        ///  Security details for the signed exchange header.
        /// </summary>
        [JsonPropertyName("securityDetails")]
        public SecurityDetails SecurityDetails { get; set; }

        /// <summary>
        ///  Errors occurred while handling the signed exchagne.
        /// </summary>
        [JsonPropertyName("errors")]
        public List<SignedExchangeError> Errors { get; set; }
    }
}
