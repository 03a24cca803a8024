#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PreloadDomain
{
    /// <summary>
    /// Preload.PreloadingAttemptKey
    /// A key that identifies a preloading attempt.
    ///
    /// The url used is the url specified by the trigger (i.e. the initial URL), and
    /// not the final url that is navigated to. For example, prerendering allows
    /// same-origin main frame navigations during the attempt, but the attempt is
    /// still keyed with the initial URL.
    /// </summary>
    public class PreloadingAttemptKey
    {
        [JsonPropertyName("loaderId")]
        public string LoaderId { get; set; } = "";

        [JsonPropertyName("action")]
        public string Action { get; set; } = "";

        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        [JsonPropertyName("formSubmission")]
        public bool? FormSubmission { get; set; }

        [JsonPropertyName("targetHint")]
        public string? TargetHint { get; set; }
    }
}
