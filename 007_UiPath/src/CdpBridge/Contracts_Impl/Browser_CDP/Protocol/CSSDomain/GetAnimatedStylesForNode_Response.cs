using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Returns the styles coming from animations & transitions including the animation & transition styles coming from inheritance chain.</Summary>
    public class GetAnimatedStylesForNode_Response
    {
        /// <Summary>Styles coming from animations.</Summary>
        [JsonPropertyName("animationStyles")]
        public List<CSSAnimationStyle>? AnimationStyles { get; set; }

        /// <Summary>Style coming from transitions.</Summary>
        [JsonPropertyName("transitionsStyle")]
        public CSSStyle? TransitionsStyle { get; set; }

        /// <Summary>Inherited style entries for animationsStyle and transitionsStyle from the inheritance chain of the element.</Summary>
        [JsonPropertyName("inherited")]
        public List<InheritedAnimatedStyleEntry>? Inherited { get; set; }
    }
}
