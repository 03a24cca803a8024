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
    /// Response to an AuthChallenge.
    /// </summary>
    [Experimental(@"This type is experimental")]
    public class AuthChallengeResponse
    {
        /// <summary>
        /// These are the values expected in Response. Username and Password are meaningful only
        /// with ProvideCredentials. The property is a plain string, so other values are sent
        /// exactly as given.
        /// </summary>
        public const string Response_Default = @"Default";
        public const string Response_CancelAuth = @"CancelAuth";
        public const string Response_ProvideCredentials = @"ProvideCredentials";

        /// <summary>
        /// The decision on what to do in response to the authorization challenge.  Default means
        /// deferring to the default behavior of the net stack, which will likely either the Cancel
        /// authentication or display a popup dialog box.
        /// </summary>
        [S.JsonPropertyName(@"response")]
        public string Response { get; set; } = "";

        /// <summary>
        /// The username to provide, possibly empty. Should only be set if response is
        /// ProvideCredentials.
        /// </summary>
        [S.JsonPropertyName(@"username")]
        public string Username { get; set; }

        /// <summary>
        /// The password to provide, possibly empty. Should only be set if response is
        /// ProvideCredentials.
        /// </summary>
        [S.JsonPropertyName(@"password")]
        public string Password { get; set; }
    }
}
