#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FetchDomain
{
    /// <summary>
    /// Fetch.AuthChallenge
    /// Authorization challenge for HTTP status code 401 or 407.
    /// </summary>
    public class AuthChallenge
    {
        /// <summary>
        /// Source of the authentication challenge.
        /// </summary>
        [JsonPropertyName("source")]
        public string? Source { get; set; }

        /// <summary>
        /// Origin of the challenger.
        /// </summary>
        [JsonPropertyName("origin")]
        public string Origin { get; set; } = "";

        /// <summary>
        /// The authentication scheme used, such as basic or digest
        /// </summary>
        [JsonPropertyName("scheme")]
        public string Scheme { get; set; } = "";

        /// <summary>
        /// The realm of the challenge. May be empty.
        /// </summary>
        [JsonPropertyName("realm")]
        public string Realm { get; set; } = "";
    }
}
