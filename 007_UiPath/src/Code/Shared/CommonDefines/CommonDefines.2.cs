using System.Text.Json.Serialization;
using UiPath.Code.Shared.InteropDefines;

namespace UiPath.Code.Shared.CommonDefines
{
    /// <summary>
    /// How a click is made (ClickRequest.Options, ClickElementRequest.ClickOptions); CdpBridge
    /// clicks through the debugger when InputMethod is UI_DEBUGGER.
    /// </summary>
    internal class ClickOptions
    {
        [JsonPropertyName("mouseButton")]
        public MouseButton MouseButton { get; set; }

        [JsonPropertyName("clickType")]
        public ClickType ClickType { get; set; }

        [JsonPropertyName("inputMethod")]
        public InputMethod InputMethod { get; set; }

        [JsonPropertyName("keyModifiers")]
        public KeyModifier KeyModifiers { get; set; }
    }

    /// <summary>
    /// One piece of the text that WriteTextRequest types (see TextTokenType); CdpBridge passes the
    /// tokens on to the page, which types them.
    /// </summary>
    internal class TextToken
    {
        [JsonPropertyName("type")]
        public TextTokenType Type { get; set; }

        [JsonPropertyName("value")]
        public string Value { get; set; } = string.Empty;
    }

    // Data the request files carry to the page or native side, which fills and reads them; no
    // member of theirs is read or set on this side.

    /// <summary>
    /// A point relative to an element.
    /// </summary>
    internal class RelativePoint
    {
    }

    /// <summary>
    /// A rectangle relative to an element.
    /// </summary>
    internal class RelativeBounds
    {
    }
}
