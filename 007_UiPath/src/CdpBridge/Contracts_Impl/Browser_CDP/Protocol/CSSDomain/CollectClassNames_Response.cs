using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Returns all class names from specified stylesheet.</Summary>
    public class CollectClassNames_Response
    {
        /// <Summary>Class name list.</Summary>
        [JsonPropertyName("classNames")]
        public List<string> ClassNames { get; set; } = new List<string>();
    }
}
