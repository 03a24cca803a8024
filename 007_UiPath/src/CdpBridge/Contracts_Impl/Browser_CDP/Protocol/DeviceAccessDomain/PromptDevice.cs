using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DeviceAccessDomain
{
    /// <summary>
    /// Device information displayed in a user prompt to select a device.
    /// </summary>
    public class PromptDevice
    {
        /// <summary>
        /// Prompt device id. Pass this as deviceId to SelectPrompt.
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get; set; } = "";
        /// <summary>
        /// Display name shown in the prompt.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";
    }
}
