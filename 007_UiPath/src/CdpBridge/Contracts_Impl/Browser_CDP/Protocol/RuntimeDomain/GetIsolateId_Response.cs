#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain
{
    /// <summary>
    /// Return values of Runtime.getIsolateId
    /// Returns the isolate id.
    /// </summary>
    public class GetIsolateId_Response
    {
        /// <summary>
        /// The isolate id.
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get; set; } = "";
    }
}
