#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain
{
    /// <summary>
    /// Security.SecurityStateExplanation
    /// An explanation of an factor contributing to the security state.
    /// </summary>
    public class SecurityStateExplanation
    {
        /// <summary>
        /// Security state representing the severity of the factor being explained.
        /// </summary>
        [JsonPropertyName("securityState")]
        public string SecurityState { get; set; } = "";

        /// <summary>
        /// Title describing the type of factor.
        /// </summary>
        [JsonPropertyName("title")]
        public string Title { get; set; } = "";

        /// <summary>
        /// Short phrase describing the type of factor.
        /// </summary>
        [JsonPropertyName("summary")]
        public string Summary { get; set; } = "";

        /// <summary>
        /// Full text explanation of the factor.
        /// </summary>
        [JsonPropertyName("description")]
        public string Description { get; set; } = "";

        /// <summary>
        /// The type of mixed content described by the explanation.
        /// </summary>
        [JsonPropertyName("mixedContentType")]
        public string MixedContentType { get; set; } = "";

        /// <summary>
        /// Page certificate.
        /// </summary>
        [JsonPropertyName("certificate")]
        public List<string> Certificate { get; set; } = new();

        /// <summary>
        /// Recommendations to fix any issues.
        /// </summary>
        [JsonPropertyName("recommendations")]
        public List<string>? Recommendations { get; set; }
    }
}
