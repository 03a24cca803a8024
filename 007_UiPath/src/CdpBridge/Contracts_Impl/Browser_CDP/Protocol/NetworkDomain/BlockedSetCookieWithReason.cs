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
    /// A cookie should have been blocked by 3PCD but is exempted and stored from the response with the
    /// corresponding reason. A cookie could only have at most one exemption reason.
    /// </summary>
    [Experimental(@"This type is experimental")]
    public class BlockedSetCookieWithReason
    {
        /// <summary>
        /// The reason(s) the cookie was blocked.
        /// </summary>
        [S.JsonPropertyName(@"blockedReasons")]
        public List<string> BlockedReasons { get; set; } = new List<string>();

        /// <summary>
        /// The string representing this individual cookie as it would appear in the header.
        /// This is not the entire &quot;cookie&quot; or &quot;set-cookie&quot; header which could have multiple cookies.
        /// </summary>
        [S.JsonPropertyName(@"cookieLine")]
        public string CookieLine { get; set; } = "";

        /// <summary>
        /// The cookie object which represents the cookie which was not stored. It is optional because
        /// sometimes complete cookie information is not available, such as in the case of parsing
        /// errors.
        /// </summary>
        [S.JsonPropertyName(@"cookie")]
        public Cookie Cookie { get; set; }
    }
}
