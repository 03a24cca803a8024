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
using System.Collections.Generic;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// A cookie with was not sent as part of a request, with an associated reason.
    /// </summary>
    [Experimental(@"This type is experimental")]
    public class AssociatedCookie
    {
        /// <summary>
        /// The reason(s) the cookie was blocked. If empty means the cookie is included.
        /// </summary>
        [S.JsonPropertyName(@"blockedReasons")]
        public List<string> BlockedReasons { get; set; } = new List<string>();

        /// <summary>
        /// The exemption reason if this request was subject to a 3PC exemption.
        /// </summary>
        [S.JsonPropertyName(@"exemptionReason")]
        public string ExemptionReason { get; set; }

        /// <summary>
        /// Cookie object which is either blocked or exempted.
        /// </summary>
        [S.JsonPropertyName(@"cookie")]
        public Cookie Cookie { get; set; } = new Cookie();
    }
}
