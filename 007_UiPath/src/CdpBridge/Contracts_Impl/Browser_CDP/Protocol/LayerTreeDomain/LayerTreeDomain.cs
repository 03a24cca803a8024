using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.LayerTreeDomain {
    /// <summary>
    /// Information about a compositing layer.
    /// </summary>
    public class Layer {

        #region Properties 
        
        /// <summary>
        /// The unique id for this layer.
        /// </summary>
        [JsonPropertyName("layerId")]
        public string LayerId { get; set; } = "";


        /// <summary>
        /// The id of parent (not present for root).
        /// </summary>
        [JsonPropertyName("parentLayerId")]
        public string ParentLayerId { get; set; }


        /// <summary>
        /// The backend id for the node associated with this layer.
        /// </summary>
        [JsonPropertyName("backendNodeId")]
        public int? BackendNodeId { get; set; }


        /// <summary>
        /// Offset from parent layer, X coordinate.
        /// </summary>
        [JsonPropertyName("offsetX")]
        public double OffsetX { get; set; }


        /// <summary>
        /// Offset from parent layer, Y coordinate.
        /// </summary>
        [JsonPropertyName("offsetY")]
        public double OffsetY { get; set; }


        /// <summary>
        /// Layer width.
        /// </summary>
        [JsonPropertyName("width")]
        public double Width { get; set; }


        /// <summary>
        /// Layer height.
        /// </summary>
        [JsonPropertyName("height")]
        public double Height { get; set; }


        /// <summary>
        /// Transformation matrix for layer, default is identity matrix
        /// </summary>
        [JsonPropertyName("transform")]
        public List<double> Transform { get; set; }


        /// <summary>
        /// Transform anchor point X, absent if no transform specified
        /// </summary>
        [JsonPropertyName("anchorX")]
        public double? AnchorX { get; set; }


        /// <summary>
        /// Transform anchor point Y, absent if no transform specified
        /// </summary>
        [JsonPropertyName("anchorY")]
        public double? AnchorY { get; set; }


        /// <summary>
        /// Transform anchor point Z, absent if no transform specified
        /// </summary>
        [JsonPropertyName("anchorZ")]
        public double? AnchorZ { get; set; }


        /// <summary>
        /// Indicates how many time this layer has painted.
        /// </summary>
        [JsonPropertyName("paintCount")]
        public int PaintCount { get; set; }


        /// <summary>
        /// Indicates whether this layer hosts any content, rather than being used for
        /// transform/scrolling purposes only.
        /// </summary>
        [JsonPropertyName("drawsContent")]
        public bool DrawsContent { get; set; }


        /// <summary>
        /// Set if layer is not visible.
        /// </summary>
        [JsonPropertyName("invisible")]
        public bool? Invisible { get; set; }


        /// <summary>
        /// Rectangles scrolling on main thread only.
        /// </summary>
        [JsonPropertyName("scrollRects")]
        public List<ScrollRect> ScrollRects { get; set; }


        /// <summary>
        /// Sticky position constraint information
        /// </summary>
        [JsonPropertyName("stickyPositionConstraint")]
        public StickyPositionConstraint StickyPositionConstraint { get; set; }

        #endregion

    }

    /// <summary>
    /// Rectangle where scrolling happens on the main thread.
    /// </summary>
    public class ScrollRect {

        #region Constants 
        
        /// <summary>
        /// These are the expected values of ScrollRect.Type. Type is a plain string that defaults
        /// to "", so unrecognised or missing values are not rejected.
        /// </summary>
        public const string Type_RepaintsOnScroll = "RepaintsOnScroll";


        /// <summary>
        /// This is one of the three expected Type values. Comparisons against it should be exact
        /// and case-sensitive to match these constants.
        /// </summary>
        public const string Type_TouchEventHandler = "TouchEventHandler";


        /// <summary>
        /// Code that branches on Type should keep a fallback for values outside this set.
        /// </summary>
        public const string Type_WheelEventHandler = "WheelEventHandler";

        #endregion

        #region Properties 
        
        /// <summary>
        /// Rectangle itself.
        /// </summary>
        [JsonPropertyName("rect")]
        public DOMDomain.Rect Rect { get; set; } = new DOMDomain.Rect();


        /// <summary>
        /// Reason for rectangle to force scrolling on the main thread
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";

        #endregion

    }

    /// <summary>
    /// Sticky position constraints.
    /// </summary>
    public class StickyPositionConstraint {

        #region Properties 
        
        /// <summary>
        /// Layout rectangle of the sticky element before being shifted
        /// </summary>
        [JsonPropertyName("stickyBoxRect")]
        public DOMDomain.Rect StickyBoxRect { get; set; } = new DOMDomain.Rect();


        /// <summary>
        /// Layout rectangle of the containing block of the sticky element
        /// </summary>
        [JsonPropertyName("containingBlockRect")]
        public DOMDomain.Rect ContainingBlockRect { get; set; } = new DOMDomain.Rect();


        /// <summary>
        /// The nearest sticky layer that shifts the sticky box
        /// </summary>
        [JsonPropertyName("nearestLayerShiftingStickyBox")]
        public string NearestLayerShiftingStickyBox { get; set; }


        /// <summary>
        /// The nearest sticky layer that shifts the containing block
        /// </summary>
        [JsonPropertyName("nearestLayerShiftingContainingBlock")]
        public string NearestLayerShiftingContainingBlock { get; set; }

        #endregion

    }
}
