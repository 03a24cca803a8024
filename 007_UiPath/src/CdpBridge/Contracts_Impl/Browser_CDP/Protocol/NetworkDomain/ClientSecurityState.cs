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
    /// Chrome has a security policy that checks for improper local loopback access, so we need to track client security
    /// state to make local network requests. See https://wicg.github.io/cors-rfc1918/#integration-with-fetch
    /// </summary>
    [Experimental(@"This type is experimental")]
    public class ClientSecurityState
    {
        /// <summary>
        /// Corresponds to: $initiatorIsSecureContext
        /// </summary>
        [S.JsonPropertyName(@"initiatorIsSecureContext")]
        public bool InitiatorIsSecureContext { get; set; }

        /// <summary>
        /// Corresponds to: Network.IPAddressSpace
        /// </summary>
        [S.JsonPropertyName(@"initiatorIPAddressSpace")]
        public string InitiatorIPAddressSpace { get; set; } = "";

        /// <summary>
        /// Corresponds to: Network.PrivateNetworkRequestPolicy
        /// </summary>
        [S.JsonPropertyName(@"privateNetworkRequestPolicy")]
        public string PrivateNetworkRequestPolicy { get; set; } = "";
    }
}
