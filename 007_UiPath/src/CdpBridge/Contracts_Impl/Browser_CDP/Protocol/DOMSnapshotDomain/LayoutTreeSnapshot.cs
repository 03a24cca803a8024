using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMSnapshotDomain
{
    /// <summary>
    /// Table of details of an element in the DOM tree with a LayoutObject.
    /// </summary>
    public class LayoutTreeSnapshot
    {
        /// <summary>
        /// Paint order per layout node, in the same row order as NodeIndex. The list stays null
        /// unless the snapshot was captured with includePaintOrder, so callers must check for null
        /// before indexing.
        /// </summary>
        [JsonPropertyName("paintOrders")]
        public System.Collections.Generic.List<int> PaintOrders { get; set; }
        /// <summary>
        /// The offset rectangle.
        /// </summary>
        [JsonPropertyName("offsetRects")]
        public System.Collections.Generic.List<System.Collections.Generic.List<double>> OffsetRects { get; set; }
        /// <summary>
        /// The scroll rectangle.
        /// </summary>
        [JsonPropertyName("scrollRects")]
        public System.Collections.Generic.List<System.Collections.Generic.List<double>> ScrollRects { get; set; }
        /// <summary>
        /// The client rectangle.
        /// </summary>
        [JsonPropertyName("clientRects")]
        public System.Collections.Generic.List<System.Collections.Generic.List<double>> ClientRects { get; set; }
        /// <remarks>
        /// Experimental
        /// </remarks>
        [Experimental("This member is experimental")]
        [JsonPropertyName("blendedBackgroundColors")]
        public System.Collections.Generic.List<int> BlendedBackgroundColors { get; set; }
        /// <remarks>
        /// Experimental
        /// </remarks>
        [Experimental("This member is experimental")]
        [JsonPropertyName("textColorOpacities")]
        public System.Collections.Generic.List<double> TextColorOpacities { get; set; }
        /// <summary>
        /// Maps each layout row to its node index in the document's node tree. Every other per-row
        /// list in this class lines up with this one, so row i of Bounds describes the node at
        /// NodeIndex[i].
        /// </summary>
        [JsonPropertyName("nodeIndex")]
        public System.Collections.Generic.List<int> NodeIndex { get; set; } = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Array of indexes specifying computed style strings, filtered according to the `computedStyles` parameter passed to
        /// `captureSnapshot`.
        /// </summary>
        [JsonPropertyName("styles")]
        public System.Collections.Generic.List<System.Collections.Generic.List<int>> Styles { get; set; } = new System.Collections.Generic.List<System.Collections.Generic.List<int>>();
        /// <summary>
        /// The absolute position bounding box.
        /// </summary>
        [JsonPropertyName("bounds")]
        public System.Collections.Generic.List<System.Collections.Generic.List<double>> Bounds { get; set; } = new System.Collections.Generic.List<System.Collections.Generic.List<double>>();
        /// <summary>
        /// Holds an index into the shared Strings table of the capture response for each layout
        /// row, not the text itself.
        /// </summary>
        [JsonPropertyName("text")]
        public System.Collections.Generic.List<int> Text { get; set; } = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Rows that form stacking contexts. Only the rows listed in Index are true, and every row
        /// that is absent is false.
        /// </summary>
        [JsonPropertyName("stackingContexts")]
        public RareBooleanData StackingContexts { get; set; } = new RareBooleanData();
    }
}
