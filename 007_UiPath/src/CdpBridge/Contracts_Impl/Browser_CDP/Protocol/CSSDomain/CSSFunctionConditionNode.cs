using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS function conditional block representation.
    /// </summary>
    public class CSSFunctionConditionNode
    {
        /// <summary>
        /// Media query for this conditional block. Only one type of condition should be set.
        /// </summary>
        [JsonPropertyName("media")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSMedia? Media { get; set; }
        /// <summary>
        /// Container query for this conditional block. Only one type of condition should be set.
        /// </summary>
        [JsonPropertyName("containerQueries")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSContainerQuery? ContainerQueries { get; set; }
        /// <summary>
        /// @supports CSS at-rule condition. Only one type of condition should be set.
        /// </summary>
        [JsonPropertyName("supports")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSSupports? Supports { get; set; }
        /// <summary>
        /// Block body.
        /// </summary>
        [JsonPropertyName("children")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSFunctionNode> Children { get; set; } = new List<CSSFunctionNode>();
        /// <summary>
        /// The condition text.
        /// </summary>
        [JsonPropertyName("conditionText")]
        public string ConditionText { get; set; } = "";
    }
}
