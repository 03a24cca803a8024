using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMSnapshotDomain
{
    /// <summary>
    /// Table of details of the post layout rendered text positions. The exact layout should not be regarded as
    /// stable and may change between versions.
    /// </summary>
    public class TextBoxSnapshot
    {
        /// <summary>
        /// Index of the layout tree node that owns this box collection.
        /// </summary>
        [JsonPropertyName("layoutIndex")]
        public System.Collections.Generic.List<int> LayoutIndex { get; set; } = new System.Collections.Generic.List<int>();
        /// <summary>
        /// The absolute position bounding box.
        /// </summary>
        [JsonPropertyName("bounds")]
        public System.Collections.Generic.List<System.Collections.Generic.List<double>> Bounds { get; set; } = new System.Collections.Generic.List<System.Collections.Generic.List<double>>();
        /// <summary>
        /// The starting index in characters, for this post layout textbox substring. Characters that
        /// would be represented as a surrogate pair in UTF-16 have length 2.
        /// </summary>
        [JsonPropertyName("start")]
        public System.Collections.Generic.List<int> Start { get; set; } = new System.Collections.Generic.List<int>();
        /// <summary>
        /// The number of characters in this post layout textbox substring. Characters that would be
        /// represented as a surrogate pair in UTF-16 have length 2.
        /// </summary>
        [JsonPropertyName("length")]
        public System.Collections.Generic.List<int> Length { get; set; } = new System.Collections.Generic.List<int>();
    }
}
