/*
 * Pairs a colour with a dash pattern for border lines, and offers the two pattern names it defines
 * as constants.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;
    
    
    public class LineStyle
    {
        /// <summary>
        /// Pattern is a plain string and is not checked against these constants, so only assigning
        /// one of them keeps it within the two values defined here.
        /// </summary>
        public const string Pattern_Dashed = "dashed";

        public const string Pattern_Dotted = "dotted";

        [JsonPropertyName(@"color")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA Color { get; set; }

        [JsonPropertyName(@"pattern")]
        public string Pattern { get; set; }
    }
}
