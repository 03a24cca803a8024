using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    ///  Information about a signed exchange header.
    ///  https://wicg.github.io/webpackage/draft-yasskin-httpbis-origin-signed-exchanges-impl.html#cbor-representation
    /// </summary>
    [Experimental("This type is experimental")]
    public class SignedExchangeHeader
    {
        /// <summary>
        ///  Signed exchange request URL.
        /// </summary>
        [JsonPropertyName("requestUrl")]
        public string RequestUrl { get; set; } = "";

        /// <summary>
        ///  Signed exchange response code.
        /// </summary>
        [JsonPropertyName("responseCode")]
        public int ResponseCode { get; set; }

        /// <summary>
        ///  Signed exchange response headers.
        /// </summary>
        [JsonPropertyName("responseHeaders")]
        public JObject ResponseHeaders { get; set; } = Constants.NullJson_Object;

        /// <summary>
        ///  Signed exchange response signature.
        /// </summary>
        [JsonPropertyName("signatures")]
        public List<SignedExchangeSignature> Signatures { get; set; } = new List<SignedExchangeSignature>();

        /// <summary>
        ///  Signed exchange header integrity hash in the form of &quot;sha256-<base64-hashvalue>&quot;.
        /// </summary>
        [JsonPropertyName("headerIntegrity")]
        public string HeaderIntegrity { get; set; } = "";
    }
}
