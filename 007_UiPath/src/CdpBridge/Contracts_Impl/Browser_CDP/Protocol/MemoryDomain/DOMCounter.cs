#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.MemoryDomain
{
    /// <summary>
    /// Memory.DOMCounter
    /// DOM object counter data.
    /// </summary>
    public class DOMCounter
    {
        /// <summary>
        /// Object name. Note: object names should be presumed volatile and clients should not expect
        /// the returned names to be consistent across runs.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Object count.
        /// </summary>
        [JsonPropertyName("count")]
        public int Count { get; set; }
    }
}
