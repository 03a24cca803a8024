/*
 * Options for a virtual WebAuthn authenticator, with JSON names set by JsonPropertyName. Protocol
 * and Transport default to empty strings and so are always written through PJson. Ctap2Version and
 * every nullable flag stay null unless set and are then left out, so only the chosen options are
 * sent.
 */
using System.Text.Json.Serialization;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.WebAuthnDomain;

public class VirtualAuthenticatorOptions
{
    [JsonPropertyName("protocol")]
    public string Protocol { get; set; } = ""; 

    [JsonPropertyName("transport")]
    public string Transport { get; set; } = "";

    [JsonPropertyName("ctap2Version")]
    public string Ctap2Version { get; set; }

    /// <summary>
    /// Null here means the option is left out of the JSON entirely, which is different from sending
    /// false.
    /// </summary>
    [JsonPropertyName("hasResidentKey")]
    public bool? HasResidentKey { get; set; }

    [JsonPropertyName("hasUserVerification")]
    public bool? HasUserVerification { get; set; }

    [JsonPropertyName("hasLargeBlob")]
    public bool? HasLargeBlob { get; set; }

    [JsonPropertyName("hasCredBlob")]
    public bool? HasCredBlob { get; set; }

    [JsonPropertyName("hasMinPinLength")]
    public bool? HasMinPinLength { get; set; }

    [JsonPropertyName("hasPrf")]
    public bool? HasPrf { get; set; }

    [JsonPropertyName("automaticPresenceSimulation")]
    public bool? AutomaticPresenceSimulation { get; set; }

    [JsonPropertyName("isUserVerified")]
    public bool? IsUserVerified { get; set; }

    [JsonPropertyName("defaultBackupEligibility")]
    public bool? DefaultBackupEligibility { get; set; }

    [JsonPropertyName("defaultBackupState")]
    public bool? DefaultBackupState { get; set; }
}
