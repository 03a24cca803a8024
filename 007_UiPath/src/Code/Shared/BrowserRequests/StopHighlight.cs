/*
 * Defines the message that stops a highlight. The request names the element highlight and the
 * clipping highlight by the custom ids that StartHighlightResponse returns, and the response
 * carries only the inherited return code. Unlike the start request, it derives from plain
 * BaseRequest and uses MetadataFlags.None.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.StopHighlight)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class StopHighlightRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.StopHighlight;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000UL;

        [JsonPropertyName("elementHighlightCustomId")]
        public string ElementHighlightCustomId { get; set; }

        [JsonPropertyName("clippingHighlightCustomId")]
        public string ClippingHighlightCustomId { get; set; }

        /// <summary>
        /// Defaults both ids to empty strings, so a default-built request has no null ids.
        /// </summary>
        public StopHighlightRequest()
          : this(string.Empty, string.Empty)
        {
        }

        public StopHighlightRequest(string elementHighlightCustomId, string clippingHighlightCustomId)
          : base(ENativeMessage.StopHighlight, MetadataFlags.None, 60000UL)
        {
            ElementHighlightCustomId = elementHighlightCustomId;
            ClippingHighlightCustomId = clippingHighlightCustomId;
        }
    }

    internal class StopHighlightResponse : RequestRetCodeResponse
    {
    }
}
