using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    ///  Information about a signed exchange verification error.
    /// </summary>
    [Experimental("This type is experimental")]
    public class SignedExchangeError
    {
        /// <summary>
        ///  Error message.
        /// </summary>
        [JsonPropertyName("message")]
        public string Message { get; set; } = "";

        /// <summary>
        ///  The index of the signature which caused the error.
        /// </summary>
        [JsonPropertyName("signatureIndex")]
        public int? SignatureIndex { get; set; }

        /// <summary>
        ///  The field which caused the error.
        /// </summary>
        [JsonPropertyName("errorField")]
        public string ErrorField { get; set; }
    }
}
