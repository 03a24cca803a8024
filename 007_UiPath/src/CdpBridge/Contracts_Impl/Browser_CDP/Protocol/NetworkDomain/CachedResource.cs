using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using P = UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using S = System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FetchDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain;
using System.Text.Json.Serialization;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Information about the cached resource.
    /// </summary>
    public class CachedResource
    {
        /// <summary>
        /// Resource URL.
        /// </summary>
        [S.JsonPropertyName(@"url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// Type of this resource.
        /// </summary>
        [S.JsonPropertyName(@"type")]
        public string Type { get; set; } = "";

        /// <summary>
        /// Corresponds to: Network.Response
        /// </summary>
        [S.JsonPropertyName(@"response")]
        public Response Response { get; set; }

        /// <summary>
        /// Cached response body size.
        /// </summary>
        [S.JsonPropertyName(@"bodySize")]
        public double BodySize { get; set; }
    }
}
