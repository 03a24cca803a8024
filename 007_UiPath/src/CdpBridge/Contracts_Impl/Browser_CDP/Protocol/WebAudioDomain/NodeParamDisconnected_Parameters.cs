#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.WebAudioDomain
{
    /// <summary>
    /// Parameters of the WebAudio.nodeParamDisconnected event
    /// Notifies that an AudioNode is disconnected to an AudioParam.
    /// </summary>
    public class NodeParamDisconnected_Parameters
    {
        [JsonPropertyName("contextId")]
        public string ContextId { get; set; } = "";

        [JsonPropertyName("sourceId")]
        public string SourceId { get; set; } = "";

        [JsonPropertyName("destinationId")]
        public string DestinationId { get; set; } = "";

        [JsonPropertyName("sourceOutputIndex")]
        public double? SourceOutputIndex { get; set; }
    }
}
