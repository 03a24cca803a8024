using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS font-palette-values rule representation.
    /// </summary>
    public class CSSFontPaletteValuesRule
    {
        /// <summary>
        /// The css style sheet identifier (absent for user agent stylesheet and user-specified
        /// stylesheet rules) this rule came from.
        /// </summary>
        [JsonPropertyName("styleSheetId")]
        public string? StyleSheetId { get; set; }
        /// <summary>
        /// Parent stylesheet's origin.
        /// </summary>
        [JsonPropertyName("origin")]
        public string Origin { get; set; } = "";
        /// <summary>
        /// Associated font palette name.
        /// </summary>
        [JsonPropertyName("fontPaletteName")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.Value FontPaletteName { get; set; } = new Value();
        /// <summary>
        /// Associated style declaration.
        /// </summary>
        [JsonPropertyName("style")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSStyle Style { get; set; } = new CSSStyle();
    }
}
