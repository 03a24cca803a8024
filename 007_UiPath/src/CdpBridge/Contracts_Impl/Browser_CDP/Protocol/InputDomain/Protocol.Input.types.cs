using System.Buffers;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
#nullable disable
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.InputDomain
{
    /// <summary>
    /// Items starts as an empty list, but Files starts as null, so callers must tell an absent
    /// Files from an empty one. DragOperationsMask combines the bits from its own comment: allowing
    /// copy and move gives 1 | 16 = 17, and 0 sets no operation bit.
    /// </summary>
    [global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class DragData
    {
        /// <summary>
        /// Starts empty, so adding items needs no null check.
        /// </summary>
        [JsonPropertyName("items")]
        public List<DragDataItem> Items { get; set; } = new List<DragDataItem>();
        /// <summary>
        /// No initializer, so this stays null unless a value is assigned or deserialized.
        /// </summary>
        [JsonPropertyName("files")]
        public List<string> Files { get; set; }
        /// <summary>
        /// Bit field representing allowed drag operations. Copy = 1, Link = 2, Move = 16
        /// </summary>
        [JsonPropertyName("dragOperationsMask")]
        public int DragOperationsMask { get; set; }
    }

    /// <summary>
    /// MimeType and Data start as empty strings. Title and BaseURL have no initializer and stay
    /// null; per their comments, each is meaningful only for one mime type.
    /// </summary>
    [global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class DragDataItem
    {
        /// <summary>
        /// Mime type of the dragged data.
        /// </summary>
        [JsonPropertyName("mimeType")]
        public string MimeType { get; set; } = "";
        /// <summary>
        /// Depending of the value of `mimeType`, it contains the dragged link, text, HTML markup or any other data.
        /// </summary>
        [JsonPropertyName("data")]
        public string Data { get; set; } = "";
        /// <summary>
        /// Title associated with a link. Only valid when `mimeType` == "text/uri-list".
        /// </summary>
        [JsonPropertyName("title")]
        public string Title { get; set; }
        /// <summary>
        /// Stores the base URL for the contained markup. Only valid when `mimeType` == "text/html".
        /// </summary>
        [JsonPropertyName("baseURL")]
        public string BaseURL { get; set; }
    }

    /// <summary>
    /// X and Y are non-nullable, so an unset point sits at 0,0, the top-left of the viewport. Every
    /// other member is nullable, and null stands for the default given in its comment. Twist is an
    /// int in [0,359], while the tilt angles are doubles in [-90,90]. Id is a double and must be
    /// unique among the points of one event.
    /// </summary>
    public class TouchPoint
    {
        /// <summary>
        /// X coordinate of the event relative to the main frame's viewport in CSS pixels.
        /// </summary>
        [JsonPropertyName("x")]
        public double X { get; set; }
        /// <summary>
        /// Y coordinate of the event relative to the main frame's viewport in CSS pixels. 0 refers to
        /// the top of the viewport and Y increases as it proceeds towards the bottom of the viewport.
        /// </summary>
        [JsonPropertyName("y")]
        public double Y { get; set; }
        /// <summary>
        /// X radius of the touch area (default: 1.0).
        /// </summary>
        [JsonPropertyName("radiusX")]
        public double? RadiusX { get; set; }
        /// <summary>
        /// Y radius of the touch area (default: 1.0).
        /// </summary>
        [JsonPropertyName("radiusY")]
        public double? RadiusY { get; set; }
        /// <summary>
        /// Rotation angle (default: 0.0).
        /// </summary>
        [JsonPropertyName("rotationAngle")]
        public double? RotationAngle { get; set; }
        /// <summary>
        /// Force (default: 1.0).
        /// </summary>
        [JsonPropertyName("force")]
        public double? Force { get; set; }
        /// <summary>
        /// The normalized tangential pressure, which has a range of [-1,1] (default: 0).
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [JsonPropertyName("tangentialPressure")]
        public double? TangentialPressure { get; set; }
        /// <summary>
        /// The plane angle between the Y-Z plane and the plane containing both the stylus axis and the Y axis, in degrees of the range [-90,90], a positive tiltX is to the right (default: 0)
        /// </summary>
        [JsonPropertyName("tiltX")]
        public double? TiltX { get; set; }
        /// <summary>
        /// The plane angle between the X-Z plane and the plane containing both the stylus axis and the X axis, in degrees of the range [-90,90], a positive tiltY is towards the user (default: 0).
        /// </summary>
        [JsonPropertyName("tiltY")]
        public double? TiltY { get; set; }
        /// <summary>
        /// The clockwise rotation of a pen stylus around its own major axis, in degrees in the range [0,359] (default: 0).
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [JsonPropertyName("twist")]
        public int? Twist { get; set; }
        /// <summary>
        /// Identifier used to track touch sources between events, must be unique within an event.
        /// </summary>
        [JsonPropertyName("id")]
        public double? Id { get; set; }
    }
}
