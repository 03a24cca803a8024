#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain
{
    /// <summary>
    /// Parameters of the Runtime.exceptionRevoked event
    /// Issued when unhandled exception was revoked.
    /// </summary>
    public class ExceptionRevoked_Parameters
    {
        /// <summary>
        /// Reason describing why exception was revoked.
        /// </summary>
        [JsonPropertyName("reason")]
        public string Reason { get; set; } = "";

        /// <summary>
        /// The id of revoked exception, as reported in `exceptionThrown`.
        /// </summary>
        [JsonPropertyName("exceptionId")]
        public int ExceptionId { get; set; }
    }
}
