using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.BrowserRequests
{

    /// <summary>
    /// Configuration settings for the browser driver.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(CheckTabResponsiveTimeoutMs), 1000)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(EnableContentScriptNotLoadedFix), true)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(ContentScriptNotLoadedMessage), "Could not establish connection. Receiving end does not exist.")]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonPackSerializer]
    internal class BrowserDriverConfig
    {
        /// <summary>
        /// Each default is written three times: in the attribute for C++, in this constant, and in
        /// the property initializer. Change all three together.
        /// </summary>
        private const int s_checkTabResponsiveTimeoutMs = 1000;
        /// <summary>
        /// When true, the message below is used to spot a content script that is no longer loaded.
        /// </summary>
        private const bool s_enableContentScriptNotLoadedFix = true;
        /// <summary>
        /// Compared as a substring of the runtime error text, so it must keep the exact wording,
        /// including the final period.
        /// </summary>
        private const string s_contentScriptNotLoadedMessage = "Could not establish connection. Receiving end does not exist.";

        /// <summary>
        /// Milliseconds to wait when checking if tabs are responsive.
        /// </summary>
        [JsonPropertyName("checkTabResponsiveTimeoutMs")]
        public int CheckTabResponsiveTimeoutMs { set; get; } = 1000;

        /// <summary>
        /// Flag to apply the workaround for 'content script no longer loaded'.
        /// </summary>
        [JsonPropertyName("enableContentScriptNotLoadedFix")]
        public bool EnableContentScriptNotLoadedFix { set; get; } = true;

        /// <summary>
        /// Runtime error message substring used to detect stale target metadata.
        /// </summary>
        [JsonPropertyName("contentScriptNotLoadedMessage")]
        [UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::wstring")]
        public string ContentScriptNotLoadedMessage { set; get; } = "Could not establish connection. Receiving end does not exist.";
    }
}
