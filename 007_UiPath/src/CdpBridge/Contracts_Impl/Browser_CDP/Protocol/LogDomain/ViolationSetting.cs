#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.LogDomain
{
    /// <summary>
    /// Log.ViolationSetting
    /// Violation configuration setting.
    /// </summary>
    public class ViolationSetting
    {
        /// <summary>
        /// Violation type.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Time threshold to trigger upon.
        /// </summary>
        [JsonPropertyName("threshold")]
        public double Threshold { get; set; }
    }
}
