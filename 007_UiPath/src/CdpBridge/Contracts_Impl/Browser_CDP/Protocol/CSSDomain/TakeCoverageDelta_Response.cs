using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Obtain list of rules that became used since last call to this method (or since start of coverage instrumentation).</Summary>
    public class TakeCoverageDelta_Response
    {
        /// <Summary>Monotonically increasing time, in seconds.</Summary>
        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }

        /// <Summary>No description</Summary>
        [JsonPropertyName("coverage")]
        public List<RuleUsage> Coverage { get; set; } = new List<RuleUsage>();
    }
}
