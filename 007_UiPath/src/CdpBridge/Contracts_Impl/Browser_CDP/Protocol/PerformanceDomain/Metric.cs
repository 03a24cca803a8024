#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PerformanceDomain
{
    /// <summary>
    /// Performance.Metric
    /// Run-time execution metric.
    /// </summary>
    public class Metric
    {
        /// <summary>
        /// Metric name.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Metric value.
        /// </summary>
        [JsonPropertyName("value")]
        public double Value { get; set; }
    }
}
