#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PreloadDomain
{
    /// <summary>
    /// Parameters of the Preload.ruleSetRemoved event
    /// </summary>
    public class RuleSetRemoved_Parameters
    {
        /// <summary>
        /// Matches RuleSet.Id of the rule set being removed.
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get; set; } = "";
    }
}
