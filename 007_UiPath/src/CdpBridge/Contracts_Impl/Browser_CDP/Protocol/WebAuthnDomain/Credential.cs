/*
 * Data shape of a WebAuthn credential, mapped to camelCase JSON names through JsonPropertyName,
 * which PJson's resolver honours. CredentialId and PrivateKey start as empty strings and are
 * written even when unset. The other strings and BackupEligibility/BackupState start as null and
 * are left out under PJson's null-ignoring settings.
 */
using System.Text.Json.Serialization;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.WebAuthnDomain;

public class Credential
{
    [JsonPropertyName("credentialId")]
    public string CredentialId { get; set; } = "";

    [JsonPropertyName("isResidentCredential")]
    public bool IsResidentCredential { get; set; }

    [JsonPropertyName("rpId")]
    public string RpId { get; set; }

    [JsonPropertyName("privateKey")]
    public string PrivateKey { get; set; } = "";

    [JsonPropertyName("userHandle")]
    public string UserHandle { get; set; }

    [JsonPropertyName("signCount")]
    public int SignCount { get; set; }

    [JsonPropertyName("largeBlob")]
    public string LargeBlob { get; set; }

    [JsonPropertyName("backupEligibility")]
    public bool? BackupEligibility { get; set; }

    [JsonPropertyName("backupState")]
    public bool? BackupState { get; set; }

    [JsonPropertyName("userName")]
    public string UserName { get; set; }

    [JsonPropertyName("userDisplayName")]
    public string UserDisplayName { get; set; }
}
