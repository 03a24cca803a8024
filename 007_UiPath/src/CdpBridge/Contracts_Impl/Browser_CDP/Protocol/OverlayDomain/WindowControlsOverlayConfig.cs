/*
 * Carries a CSS toggle, a platform name and a theme colour as plain values.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;
    
    
    public class WindowControlsOverlayConfig
    {
        /// <summary>
        /// This is a non-nullable bool, so it reads false unless it is set.
        /// </summary>
        [JsonPropertyName(@"showCSS")]
        public bool ShowCSS { get; set; }

        /// <summary>
        /// Both strings start non-null and are not validated. ThemeColor is plain text here, not an
        /// RGBA object as the other config classes use.
        /// </summary>
        [JsonPropertyName(@"selectedPlatform")]
        public string SelectedPlatform { get; set; } = "";

        [JsonPropertyName(@"themeColor")]
        public string ThemeColor { get; set; } = "";
    }
}
