using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS property at-rule representation.
    /// </summary>
    public class CSSPropertyRegistration
    {
        /// <summary>
        /// The css property name that the descriptor applies to.
        /// </summary>
        [JsonPropertyName("propertyName")]
        public string PropertyName { get; set; } = "";
        /// <summary>
        /// The computed value of the css property if the syntax is none otherwise empty.
        /// </summary>
        [JsonPropertyName("initialValue")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.Value? InitialValue { get; set; }
        /// <summary>
        /// The inheritable behavior of the css property.
        /// </summary>
        [JsonPropertyName("inherits")]
        public bool Inherits { get; set; }
        /// <summary>
        /// The css syntax of the css property.
        /// </summary>
        [JsonPropertyName("syntax")]
        public string Syntax { get; set; } = "";
    }
}
