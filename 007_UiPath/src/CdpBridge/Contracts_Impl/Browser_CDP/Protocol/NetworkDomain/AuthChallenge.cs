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
    /// Authorization challenge for HTTP status code 401 or 407.
    /// </summary>
    [Experimental(@"This type is experimental")]
    public class AuthChallenge
    {
        /// <summary>
        /// These are the values expected in Source. The property is a plain string, so any other
        /// value passes through deserialization unchanged and is not checked.
        /// </summary>
        public const string Source_Server = @"Server";
        public const string Source_Proxy = @"Proxy";

        /// <summary>
        /// Source of the authentication challenge.
        /// </summary>
        [S.JsonPropertyName(@"source")]
        public string Source { get; set; }

        /// <summary>
        /// Origin of the challenger.
        /// </summary>
        [S.JsonPropertyName(@"origin")]
        public string Origin { get; set; } = "";

        /// <summary>
        /// The authentication scheme used, such as basic or digest
        /// </summary>
        [S.JsonPropertyName(@"scheme")]
        public string Scheme { get; set; } = "";

        /// <summary>
        /// The realm of the challenge. May be empty.
        /// </summary>
        [S.JsonPropertyName(@"realm")]
        public string Realm { get; set; } = "";
    }
}
