using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CastDomain
{
    /// <Summary>This is fired whenever the outstanding issue/error message changes. |issueMessage| is empty if there is no issue.</Summary>
    /// <FiredBy>UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CastDomain.Cast.IssueUpdated</FiredBy>
    public class IssueUpdated_Parameters
    {
        /// <summary>
        /// Empty when there is no outstanding issue, and also when the field is missing.
        /// </summary>
        [JsonPropertyName("issueMessage")]
        public string IssueMessage { get; set; } = "";
    }
}
