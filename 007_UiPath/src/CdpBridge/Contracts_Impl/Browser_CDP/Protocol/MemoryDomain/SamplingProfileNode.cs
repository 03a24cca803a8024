#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.MemoryDomain
{
    /// <summary>
    /// Memory.SamplingProfileNode
    /// Heap profile sample.
    /// </summary>
    public class SamplingProfileNode
    {
        /// <summary>
        /// Size of the sampled allocation.
        /// </summary>
        [JsonPropertyName("size")]
        public double Size { get; set; }

        /// <summary>
        /// Total bytes attributed to this sample.
        /// </summary>
        [JsonPropertyName("total")]
        public double Total { get; set; }

        /// <summary>
        /// Execution stack at the point of allocation.
        /// </summary>
        [JsonPropertyName("stack")]
        public List<string> Stack { get; set; } = new();
    }
}
