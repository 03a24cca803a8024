using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    ///  Information about a signed exchange signature.
    ///  https://wicg.github.io/webpackage/draft-yasskin-httpbis-origin-signed-exchanges-impl.html#rfc.section.3.1
    /// </summary>
    [Experimental("This type is experimental")]
    public class SignedExchangeSignature
    {
        /// <summary>
        ///  Signed exchange signature label.
        /// </summary>
        [JsonPropertyName("label")]
        public string Label { get; set; } = "";

        /// <summary>
        ///  The hex string of signed exchange signature.
        /// </summary>
        [JsonPropertyName("signature")]
        public string Signature { get; set; } = "";

        /// <summary>
        ///  Signed exchange signature integrity.
        /// </summary>
        [JsonPropertyName("integrity")]
        public string Integrity { get; set; } = "";

        /// <summary>
        ///  Signed exchange signature validity Url.
        /// </summary>
        [JsonPropertyName("validityUrl")]
        public string ValidityUrl { get; set; } = "";

        /// <summary>
        ///  The signature date from unix epoch in seconds.
        /// </summary>
        [JsonPropertyName("date")]
        public int Date { get; set; }

        /// <summary>
        ///  The signature expires at from unix epoch in seconds.
        /// </summary>
        [JsonPropertyName("expires")]
        public int Expires { get; set; }

        /// <summary>
        ///  The encoded certificates.
        /// </summary>
        [JsonPropertyName("certificates")]
        public List<string> Certificates { get; set; }

        /// <summary>
        ///  The URL to retrieve the certificate chain.
        /// </summary>
        [JsonPropertyName("certUrl")]
        public string CertUrl { get; set; }

        /// <summary>
        ///  The hex string of the certificate's SHA-256 hash.
        /// </summary>
        [JsonPropertyName("certSha256")]
        public string CertSha256 { get; set; }
    }
}
