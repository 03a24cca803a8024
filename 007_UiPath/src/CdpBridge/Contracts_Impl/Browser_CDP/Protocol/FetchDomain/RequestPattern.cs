using System.Text.Json.Serialization;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FetchDomain
{
    /// <summary>
    ///  Pattern for interception.
    /// </summary>
    public class RequestPattern
    {
        /// <summary>
        ///  Wildcards (<c>'*'</c> -> zero or more, <c>'?'</c> -> exactly one) are allowed. Escape character is
        ///  backslash. Omitting is equivalent to <c>"*"</c>.
        /// </summary>
        [JsonPropertyName(@"urlPattern")]
        public string? UrlPattern { get; set; }

        /// <summary>
        ///  If set, only requests for matching resource types will be intercepted.
        /// </summary>
        [JsonPropertyName(@"resourceType")]
        public string? ResourceType { get; set; }

        /// <summary>
        ///  Stage at which to begin intercepting requests. Default is Request.
        /// </summary>
        [JsonPropertyName(@"requestStage")]
        public string? RequestStage { get; set; }

    }
}
