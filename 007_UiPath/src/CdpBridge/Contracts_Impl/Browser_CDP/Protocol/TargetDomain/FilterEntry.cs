#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TargetDomain
{
    /// <summary>
    /// Target.FilterEntry
    /// A filter used by target query/discovery/auto-attach operations.
    /// </summary>
    public class FilterEntry
    {
        /// <summary>
        /// If set, causes exclusion of matching targets from the list.
        /// </summary>
        [JsonPropertyName("exclude")]
        public bool? Exclude { get; set; }

        /// <summary>
        /// If not present, matches any type.
        /// </summary>
        [JsonPropertyName("type")]
        public string? Type { get; set; }
    }
}
