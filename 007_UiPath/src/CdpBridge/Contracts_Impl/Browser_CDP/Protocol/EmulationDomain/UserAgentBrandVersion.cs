#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EmulationDomain
{
    /// <summary>
    /// Emulation.UserAgentBrandVersion
    /// Used to specify User Agent Client Hints to emulate. See https://wicg.github.io/ua-client-hints
    /// </summary>
    public class UserAgentBrandVersion
    {
        [JsonPropertyName("brand")]
        public string Brand { get; set; } = "";

        [JsonPropertyName("version")]
        public string Version { get; set; } = "";
    }
}
