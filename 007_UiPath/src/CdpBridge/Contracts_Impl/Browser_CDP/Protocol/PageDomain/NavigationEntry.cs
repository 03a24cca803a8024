#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.NavigationEntry
    /// Navigation history entry.
    /// </summary>
    public class NavigationEntry
    {
        /// <summary>
        /// Unique id of the navigation history entry.
        /// </summary>
        [JsonPropertyName("id")]
        public int Id { get; set; }

        /// <summary>
        /// URL of the navigation history entry.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// URL that the user typed in the url bar.
        /// </summary>
        [JsonPropertyName("userTypedURL")]
        public string UserTypedURL { get; set; } = "";

        /// <summary>
        /// Title of the navigation history entry.
        /// </summary>
        [JsonPropertyName("title")]
        public string Title { get; set; } = "";

        /// <summary>
        /// Transition type.
        /// </summary>
        [JsonPropertyName("transitionType")]
        public string TransitionType { get; set; } = "";
    }
}
