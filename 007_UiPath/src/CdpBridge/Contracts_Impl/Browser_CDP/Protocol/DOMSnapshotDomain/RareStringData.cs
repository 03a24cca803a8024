/*
 * Has the same shape as RareIntegerData, but for text columns such as TextValue and OriginURL. The
 * text is stored as numbers that point into the shared string table in
 * CaptureSnapshot_Response.Strings.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMSnapshotDomain
{
    public class RareStringData
    {
        [JsonPropertyName("index")]
        public System.Collections.Generic.List<int> Index { get; set; } = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Look up each entry in Strings to get its text.
        /// </summary>
        [JsonPropertyName("value")]
        public System.Collections.Generic.List<int> Value { get; set; } = new System.Collections.Generic.List<int>();
    }
}
