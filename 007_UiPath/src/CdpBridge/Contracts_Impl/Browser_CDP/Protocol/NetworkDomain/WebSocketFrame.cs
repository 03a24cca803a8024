using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// A WebSocket message frame. The opcode decides how PayloadData is read: for opcode 1 it is
    /// UTF-8 text, for any other opcode it is base64 binary data.
    /// </summary>
    public class WebSocketFrame
    {
        /// <summary>
        ///  WebSocket message opcode.
        /// </summary>
        [JsonPropertyName("opcode")]
        public double Opcode { get; set; }

        /// <summary>
        ///  WebSocket message mask.
        /// </summary>
        [JsonPropertyName("mask")]
        public bool Mask { get; set; }

        /// <summary>
        ///  WebSocket message payload data.
        ///  If the opcode is 1, this is a text message and payloadData is a UTF-8 string.
        ///  If the opcode isn&#39;t 1, then payloadData is a base64 encoded string representing binary data.
        /// </summary>
        [JsonPropertyName("payloadData")]
        public string PayloadData { get; set; } = "";
    }
}
