/*
 * Models one node in a CSS function body, which holds either a conditional block or a style
 * declaration; a condition's Children list holds more of these nodes, so the nodes form a
 * recursive tree.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS function at-rule descriptor.
    /// </summary>
    public class CSSFunctionNode
    {
        /// <summary>
        /// Condition and Style are both nullable with no default, so when the JSON omits a field
        /// its property stays null.
        /// </summary>
        [JsonPropertyName("condition")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSFunctionConditionNode? Condition { get; set; }
        /// <summary>
        /// Associated style declaration.
        /// </summary>
        [JsonPropertyName("style")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSStyle? Style { get; set; }
    }
}
