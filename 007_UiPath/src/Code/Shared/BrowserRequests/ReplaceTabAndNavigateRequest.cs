/*
 * Asks the browser to replace the tab and navigate to a URL, under the ReplaceTabAndNavigate id
 * with no metadata flags and a 60000 timeout.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.ReplaceTabAndNavigate)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class ReplaceTabAndNavigateRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.ReplaceTabAndNavigate;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const ulong         s_Timeout = 60000u;

        /// <summary>
        /// The null! initializer only quiets the nullable check; both constructors set Url.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = null!;

        /// <summary>
        /// Defaults to an empty URL.
        /// </summary>
        public ReplaceTabAndNavigateRequest() : this(string.Empty)
        {
        }

        public ReplaceTabAndNavigateRequest(string url) 
            : base(ENativeMessage.ReplaceTabAndNavigate, MetadataFlags.None, 60000U)
        {
            Url = url;
        }
    }
}
