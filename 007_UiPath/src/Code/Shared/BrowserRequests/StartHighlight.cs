/*
 * Defines the message that starts highlighting an element. The request carries a colour, a display
 * mode and a clipping rectangle, and derives from RequestWithBrowserWindowPosition with
 * NeedsPositionData as its metadata flag. The response returns two custom ids, one for the element
 * highlight and one for the clipping highlight. These are the same two ids, under the same JSON
 * names, that StopHighlightRequest sends.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.StartHighlight)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.NeedsPositionData)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class StartHighlightRequest : RequestWithBrowserWindowPosition
    {
        /// <summary>
        /// These mirror the id, the NeedsPositionData flag and the timeout given in the attributes
        /// and in the base constructor call. A change to one must be made in all three places.
        /// </summary>
        private const ENativeMessage s_Id = ENativeMessage.StartHighlight;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.NeedsPositionData;
        private const ulong s_Timeout = 60000UL;

        [JsonPropertyName("color")]
        public int Color { get; set; }

        [JsonPropertyName("displayMode")]
        public HighlightDisplayMode DisplayMode { get; set; }

        [JsonPropertyName("clippingX")]
        public int ClippingX { get; set; }

        [JsonPropertyName("clippingY")]
        public int ClippingY { get; set; }

        [JsonPropertyName("clippingWidth")]
        public int ClippingWidth { get; set; }

        [JsonPropertyName("clippingHeight")]
        public int ClippingHeight { get; set; }

        /// <summary>
        /// Defaults to colour 0, HighlightDisplayMode.None and a zero-sized clipping rectangle at
        /// 0,0.
        /// </summary>
        public StartHighlightRequest()
          : this(0, HighlightDisplayMode.None, 0, 0, 0, 0)
        {
        }

        public StartHighlightRequest(
          int color,
          HighlightDisplayMode displayMode,
          int clippingX,
          int clippingY,
          int clippingWidth,
          int clippingHeight)
          : base(ENativeMessage.StartHighlight, MetadataFlags.NeedsPositionData, 60000UL)
        {
            Color = color;
            DisplayMode = displayMode;
            ClippingX = clippingX;
            ClippingY = clippingY;
            ClippingWidth = clippingWidth;
            ClippingHeight = clippingHeight;
        }
    }

    /// <summary>
    /// Both ids default to empty strings, so a response parsed without them still has non-null
    /// values to pass on.
    /// </summary>
    internal class StartHighlightResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("elementHighlightCustomId")]
        public string ElementHighlightCustomId { get; set; } = string.Empty;

        [JsonPropertyName("clippingHighlightCustomId")]
        public string ClippingHighlightCustomId { get; set; } = string.Empty;
    }
}
