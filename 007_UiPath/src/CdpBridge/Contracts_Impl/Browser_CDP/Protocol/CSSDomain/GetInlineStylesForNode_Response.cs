using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Returns the styles defined inline (explicitly in the "style" attribute and implicitly, using DOM attributes) for a DOM node identified by `nodeId`.</Summary>
    public class GetInlineStylesForNode_Response
    {
        /// <Summary>Inline style for the specified DOM node.</Summary>
        [JsonPropertyName("inlineStyle")]
        public CSSStyle? InlineStyle { get; set; }

        /// <Summary>Attribute-defined element style (e.g. resulting from "width=20 height=100%").</Summary>
        [JsonPropertyName("attributesStyle")]
        public CSSStyle? AttributesStyle { get; set; }
    }
}
