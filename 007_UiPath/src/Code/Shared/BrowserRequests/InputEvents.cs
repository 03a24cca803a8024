using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// One mouse event the content script computes for a debugger click or wheel; CdpBridge sends
    /// it as the DevTools Input.dispatchMouseEvent parameters of the same names.
    /// </summary>
    internal class MouseInputEvent
    {
        [JsonPropertyName("type")]
        public string Type { get; set; } = string.Empty;

        [JsonPropertyName("x")]
        public double X { get; set; }

        [JsonPropertyName("y")]
        public double Y { get; set; }

        [JsonPropertyName("modifiers")]
        public int? Modifiers { get; set; }

        [JsonPropertyName("button")]
        public string? Button { get; set; }

        [JsonPropertyName("clickCount")]
        public int? ClickCount { get; set; }

        [JsonPropertyName("deltaX")]
        public double? DeltaX { get; set; }

        [JsonPropertyName("deltaY")]
        public double? DeltaY { get; set; }
    }

    /// <summary>
    /// One key event the content script computes for a debugger text write; CdpBridge sends it as
    /// the DevTools Input.dispatchKeyEvent parameters of the same names.
    /// </summary>
    internal class KeyboardInputEvent
    {
        [JsonPropertyName("type")]
        public string Type { get; set; } = string.Empty;

        [JsonPropertyName("modifiers")]
        public int? Modifiers { get; set; }

        [JsonPropertyName("text")]
        public string? Text { get; set; }

        [JsonPropertyName("code")]
        public string? Code { get; set; }

        [JsonPropertyName("key")]
        public string? Key { get; set; }

        [JsonPropertyName("windowsVirtualKeyCode")]
        public int? WindowsVirtualKeyCode { get; set; }

        [JsonPropertyName("isKeypad")]
        public bool? IsKeypad { get; set; }

        [JsonPropertyName("location")]
        public int? Location { get; set; }
    }
}
