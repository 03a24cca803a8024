/*
 * Holds the storage items returned for an extension as a raw JObject. Data starts as
 * Constants.NullJson_Object until deserialization sets it.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ExtensionsDomain
{
    public class GetStorageItems_Response
    {
        /// <summary>
        /// Items retrieved from the storage area.
        /// </summary>
        [JsonPropertyName("data")]
        public JObject Data { get; set; } = Constants.NullJson_Object;
    }
}
