/*
 * Holds one integer list under the JSON key "index"; NodeTreeSnapshot and LayoutTreeSnapshot use
 * it for flag columns such as InputChecked and StackingContexts.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMSnapshotDomain
{
    public class RareBooleanData
    {
        /// <summary>
        /// Starts empty, so a payload without "index" gives an empty list, not null.
        /// </summary>
        [JsonPropertyName("index")]
        public System.Collections.Generic.List<int> Index { get; set; } = new System.Collections.Generic.List<int>();
    }
}
