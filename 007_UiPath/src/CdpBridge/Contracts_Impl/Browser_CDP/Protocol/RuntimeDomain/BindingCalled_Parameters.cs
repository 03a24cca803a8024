#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain
{
    /// <summary>
    /// Parameters of the Runtime.bindingCalled event
    /// Notification is issued every time when binding is called.
    /// </summary>
    public class BindingCalled_Parameters
    {
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        [JsonPropertyName("payload")]
        public string Payload { get; set; } = "";

        /// <summary>
        /// Identifier of the context where the call was made.
        /// </summary>
        [JsonPropertyName("executionContextId")]
        public int ExecutionContextId { get; set; }
    }
}
