using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Requests that the backend resolves a string (e.g. containing var() references and attr() functions) into a list of values, each corresponding to a comma-separated part of the input string.</Summary>
    public class ResolveValues_Response
    {
        /// <Summary>Resolved comma-separated values.</Summary>
        [JsonPropertyName("results")]
        public List<string> Results { get; set; } = new List<string>();
    }
}
