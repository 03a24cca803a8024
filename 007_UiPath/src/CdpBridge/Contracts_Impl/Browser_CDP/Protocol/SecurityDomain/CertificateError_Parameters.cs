#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain
{
    /// <summary>
    /// Parameters of the Security.certificateError event
    /// There is a certificate error. If overriding certificate errors is enabled, then it should be
    /// handled with the `handleCertificateError` command. Note: this event does not fire if the
    /// certificate error has been allowed internally. Only one client per target should override
    /// certificate errors at the same time.
    /// </summary>
    public class CertificateError_Parameters
    {
        /// <summary>
        /// The ID of the event.
        /// </summary>
        [JsonPropertyName("eventId")]
        public int EventId { get; set; }

        /// <summary>
        /// The type of the error.
        /// </summary>
        [JsonPropertyName("errorType")]
        public string ErrorType { get; set; } = "";

        /// <summary>
        /// The url that was requested.
        /// </summary>
        [JsonPropertyName("requestURL")]
        public string RequestURL { get; set; } = "";
    }
}
