/*
 * Carries the dialog id of a FedCm.dialogClosed event, which FedCm raises as DialogClosed.
 */
using System.Text.Json.Serialization;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FedCmDomain
{
    public class DialogClosed_Parameters
    {
        [JsonPropertyName("dialogId")]
        public string DialogId { get; set; } = "";
    }
}
