using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Returns longhand properties for a shorthand property.</Summary>
    public class GetLonghandProperties_Response
    {
        /// <Summary>A list of the longhand properties.</Summary>
        [JsonPropertyName("longhandProperties")]
        public List<CSSProperty> LonghandProperties { get; set; } = new List<CSSProperty>();
    }
}
