using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS keyframes rule representation.
    /// </summary>
    public class CSSKeyframesRule
    {
        /// <summary>
        /// Animation name.
        /// </summary>
        [JsonPropertyName("animationName")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.Value AnimationName { get; set; } = new Value();
        /// <summary>
        /// List of keyframes.
        /// </summary>
        [JsonPropertyName("keyframes")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSKeyframeRule> Keyframes { get; set; } = new List<CSSKeyframeRule>();
    }
}
