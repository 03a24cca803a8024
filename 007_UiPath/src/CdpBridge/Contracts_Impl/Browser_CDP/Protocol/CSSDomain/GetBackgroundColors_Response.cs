using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>For the main document and any content documents, returns the colors of the backgrounds behind any text that encompasses the node at the specified coordinates.</Summary>
    public class GetBackgroundColors_Response
    {
        /// <Summary>The range of background colors behind this element, if it contains any visible text. If no visible text is present, this will be undefined. In the case of a flat background color, this will consist of simply that color. In the case of a gradient, this will consist of each of the color stops. For anything more complicated, this will be an empty array. Images will be ignored (as if the image had failed to load).</Summary>
        [JsonPropertyName("backgroundColors")]
        public List<string>? BackgroundColors { get; set; }

        /// <Summary>The computed font size for this node, as a CSS computed value string (e.g. '12px').</Summary>
        [JsonPropertyName("computedFontSize")]
        public string? ComputedFontSize { get; set; }

        /// <Summary>The computed font weight for this node, as a CSS computed value string (e.g. 'normal' or '100').</Summary>
        [JsonPropertyName("computedFontWeight")]
        public string? ComputedFontWeight { get; set; }
    }
}
