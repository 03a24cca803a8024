#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.WebAppManifest
    /// </summary>
    public class WebAppManifest
    {
        [JsonPropertyName("backgroundColor")]
        public string? BackgroundColor { get; set; }

        /// <summary>
        /// The extra description provided by the manifest.
        /// </summary>
        [JsonPropertyName("description")]
        public string? Description { get; set; }

        [JsonPropertyName("dir")]
        public string? Dir { get; set; }

        [JsonPropertyName("display")]
        public string? Display { get; set; }

        /// <summary>
        /// The overrided display mode controlled by the user.
        /// </summary>
        [JsonPropertyName("displayOverrides")]
        public List<string>? DisplayOverrides { get; set; }

        /// <summary>
        /// The handlers to open files.
        /// </summary>
        [JsonPropertyName("fileHandlers")]
        public List<FileHandler>? FileHandlers { get; set; }

        [JsonPropertyName("icons")]
        public List<ImageResource>? Icons { get; set; }

        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("lang")]
        public string? Lang { get; set; }

        /// <summary>
        /// TODO(crbug.com/1231886): This field is non-standard and part of a Chrome
        /// experiment. See:
        /// https://github.com/WICG/web-app-launch/blob/main/launch_handler.md
        /// </summary>
        [JsonPropertyName("launchHandler")]
        public LaunchHandler? LaunchHandler { get; set; }

        [JsonPropertyName("name")]
        public string? Name { get; set; }

        [JsonPropertyName("orientation")]
        public string? Orientation { get; set; }

        [JsonPropertyName("preferRelatedApplications")]
        public bool? PreferRelatedApplications { get; set; }

        /// <summary>
        /// The handlers to open protocols.
        /// </summary>
        [JsonPropertyName("protocolHandlers")]
        public List<ProtocolHandler>? ProtocolHandlers { get; set; }

        [JsonPropertyName("relatedApplications")]
        public List<RelatedApplication>? RelatedApplications { get; set; }

        [JsonPropertyName("scope")]
        public string? Scope { get; set; }

        /// <summary>
        /// Non-standard, see
        /// https://github.com/WICG/manifest-incubations/blob/gh-pages/scope_extensions-explainer.md
        /// </summary>
        [JsonPropertyName("scopeExtensions")]
        public List<ScopeExtension>? ScopeExtensions { get; set; }

        /// <summary>
        /// The screenshots used by chromium.
        /// </summary>
        [JsonPropertyName("screenshots")]
        public List<Screenshot>? Screenshots { get; set; }

        [JsonPropertyName("shareTarget")]
        public ShareTarget? ShareTarget { get; set; }

        [JsonPropertyName("shortName")]
        public string? ShortName { get; set; }

        [JsonPropertyName("shortcuts")]
        public List<Shortcut>? Shortcuts { get; set; }

        [JsonPropertyName("startUrl")]
        public string? StartUrl { get; set; }

        [JsonPropertyName("themeColor")]
        public string? ThemeColor { get; set; }
    }
}
