using System.Text.Json.Serialization;
using System.Collections.Generic;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FedCmDomain
{
    /// <summary>
    /// Payload of FedCm.dialogShown. Keep DialogId for the later select, click, open or dismiss
    /// calls.
    /// </summary>
    public class DialogShown_Parameters
    {
        [JsonPropertyName("dialogId")]
        public string DialogId { get; set; } = "";

        [JsonPropertyName("dialogType")]
        public string DialogType { get; set; } = "";

        /// <summary>
        /// These exist primarily so that the caller can verify the
        /// RP context was used appropriately.
        /// </summary>
        [JsonPropertyName("accounts")]
        public List<Account> Accounts { get; set; } = new List<Account>();

        /// <summary>
        /// Title and subtitle are somewhat intricate in their combinations.
        /// See https://w3c-fedid.github.io/FedCM/#dom-identityprovider-login
        /// </summary>
        [JsonPropertyName("title")]
        public string Title { get; set; } = "";

        /// <summary>
        /// May be null when the dialog has no subtitle.
        /// </summary>
        [JsonPropertyName("subtitle")]
        public string? Subtitle { get; set; }
    }
}
