#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TargetDomain
{
    /// <summary>
    /// Target.RemoteLocation
    /// </summary>
    public class RemoteLocation
    {
        [JsonPropertyName("host")]
        public string Host { get; set; } = "";

        /// <summary>
        /// Port reads 0 and host reads empty when absent.
        /// </summary>
        [JsonPropertyName("port")]
        public int Port { get; set; }
    }
}
