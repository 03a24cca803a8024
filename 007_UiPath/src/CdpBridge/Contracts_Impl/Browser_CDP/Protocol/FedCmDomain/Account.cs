/*
 * Describes one FedCM account, as listed in DialogShown_Parameters.Accounts. Required strings
 * default to empty, while the terms-of-service and privacy-policy URLs stay null when absent.
 */
using System.Text.Json.Serialization;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FedCmDomain
{
    public class Account
    {
        [JsonPropertyName("accountId")]
        public string AccountId { get; set; } = "";

        [JsonPropertyName("email")]
        public string Email { get; set; } = "";

        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        [JsonPropertyName("givenName")]
        public string GivenName { get; set; } = "";

        [JsonPropertyName("pictureUrl")]
        public string PictureUrl { get; set; } = "";

        [JsonPropertyName("idpConfigUrl")]
        public string IdpConfigUrl { get; set; } = "";

        [JsonPropertyName("idpLoginUrl")]
        public string IdpLoginUrl { get; set; } = "";

        /// <summary>
        /// LoginState is a plain string whose value is not checked.
        /// </summary>
        [JsonPropertyName("loginState")]
        public string LoginState { get; set; } = "";

        /// <summary>
        /// Nullable, so a missing URL can be told apart from an empty one.
        /// </summary>
        [JsonPropertyName("termsOfServiceUrl")]
        public string? TermsOfServiceUrl { get; set; }

        [JsonPropertyName("privacyPolicyUrl")]
        public string? PrivacyPolicyUrl { get; set; }
    }
}
