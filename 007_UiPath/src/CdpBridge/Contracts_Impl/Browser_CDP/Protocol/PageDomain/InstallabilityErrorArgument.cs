#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.InstallabilityErrorArgument
    /// </summary>
    public class InstallabilityErrorArgument
    {
        /// <summary>
        /// Argument name (e.g. name:'minimum-icon-size-in-pixels').
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Argument value (e.g. value:'64').
        /// </summary>
        [JsonPropertyName("value")]
        public string Value { get; set; } = "";
    }
}
