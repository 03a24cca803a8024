using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Determines what type of Trust Token operation is executed and
    /// depending on the type, some additional parameters.
    /// </summary>
    [Experimental("This type is experimental")]
    public class TrustTokenParams
    {
        /// <summary>
        /// Use the cached redemption record if one is present; together with the refresh constant
        /// below, these are the values meant for RefreshPolicy.
        /// </summary>
        public const string RefreshPolicy_UseCached = "UseCached";

        /// <summary>
        /// Refresh the Cache from the network
        /// </summary>
        public const string RefreshPolicy_Refresh = "Refresh";

        /// <summary>
        /// Kind of Trust Token operation to run; defaults to an empty string rather than null when
        /// the message leaves it out.
        /// </summary>
        [JsonPropertyName("operation")]
        public string Operation { get; set; } = "";

        /// <summary>
        /// Holds one of the RefreshPolicy constants above; defaults to an empty string.
        /// </summary>
        [JsonPropertyName("refreshPolicy")]
        public string RefreshPolicy { get; set; } = "";

        /// <summary>
        /// Origins of issuers from whom to request tokens or redemption
        /// records.
        /// </summary>
        [JsonPropertyName("issuers")]
        public List<string> Issuers { get; set; }
    }
}
