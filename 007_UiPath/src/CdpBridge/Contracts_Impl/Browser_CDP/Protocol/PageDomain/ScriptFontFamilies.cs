#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.ScriptFontFamilies
    /// Font families collection for a script.
    /// </summary>
    public class ScriptFontFamilies
    {
        /// <summary>
        /// Name of the script which these font families are defined for.
        /// </summary>
        [JsonPropertyName("script")]
        public string Script { get; set; } = "";

        /// <summary>
        /// Generic font families collection for the script.
        /// </summary>
        [JsonPropertyName("fontFamilies")]
        public FontFamilies FontFamilies { get; set; } = new();
    }
}
