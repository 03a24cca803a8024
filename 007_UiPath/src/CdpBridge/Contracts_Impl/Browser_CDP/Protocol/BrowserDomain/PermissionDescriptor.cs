using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BrowserDomain
{
    /// <Summary>Definition of PermissionDescriptor defined in the Permissions API: https://w3c.github.io/permissions/#dictdef-permissiondescriptor.</Summary>
    [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class PermissionDescriptor
    {
        /// <Summary>Name of permission. See https://cs.chromium.org/chromium/src/third_party/blink/renderer/modules/permissions/permission_descriptor.idl for valid permission names.</Summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <Summary>For "midi" permission, may also specify sysex control.</Summary>
        [JsonPropertyName("sysex")]
        public bool? Sysex { get; set; }

        /// <Summary>For "push" permission, may specify userVisibleOnly. Note that userVisibleOnly = true is the only currently supported type.</Summary>
        [JsonPropertyName("userVisibleOnly")]
        public bool? UserVisibleOnly { get; set; }

        /// <Summary>For "clipboard" permission, may specify allowWithoutSanitization.</Summary>
        [JsonPropertyName("allowWithoutSanitization")]
        public bool? AllowWithoutSanitization { get; set; }

        /// <Summary>For "fullscreen" permission, must specify allowWithoutGesture:true.</Summary>
        [JsonPropertyName("allowWithoutGesture")]
        public bool? AllowWithoutGesture { get; set; }

        /// <Summary>For "camera" permission, may specify panTiltZoom.</Summary>
        [JsonPropertyName("panTiltZoom")]
        public bool? PanTiltZoom { get; set; }
    }
}
