using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Same shape as the new-document variant; the identifier defaults to an empty string, so an
    /// empty value means the reply lacked the field, not that a script was registered without one.
    /// </summary>
    public class AddScriptToEvaluateOnLoad_Response
    {
        /// <summary>
        /// Identifier of the added script.
        /// </summary>
        [JsonPropertyName("identifier")]
        public string Identifier { get; set; } = "";
    }

    /// <summary>
    /// The protocol reply carries only the identifier; keep the string for a later call that
    /// removes the script, because the same text can be registered more than once and each
    /// registration gets its own identifier.
    /// </summary>
    public class AddScriptToEvaluateOnNewDocument_Response
    {
        /// <summary>
        /// Identifier of the added script.
        /// </summary>
        [JsonPropertyName("identifier")]
        public string Identifier { get; set; } = "";
    }

    /// <summary>
    /// Data holds the image as base64 text and is not decoded here; an empty string means no image
    /// data was received.
    /// </summary>
    public class CaptureScreenshot_Response
    {
        /// <summary>
        /// Base64-encoded image data.
        /// </summary>
        [JsonPropertyName("data")]
        public string Data { get; set; } = "";
    }

    public class CaptureSnapshot_Response
    {
        /// <summary>
        /// Base64-encoded archive.
        /// </summary>
        [JsonPropertyName("data")]
        public string Data { get; set; } = "";
    }

    public class CreateIsolatedWorld_Response
    {
        /// <summary>
        /// Execution context of the isolated world.
        /// </summary>
        [JsonPropertyName("executionContextId")]
        public int ExecutionContextId { get; set; }
    }

    /// <summary>
    /// Url and Data are separate because Data is optional in the reply; Data stays null when the
    /// field is missing, while Url falls back to an empty string.
    /// </summary>
    public class GetAppManifest_Response
    {
        /// <summary>
        /// Manifest location.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// Raw
        /// </summary>
        [JsonPropertyName("data")]
        public string? Data { get; set; }

        /// <summary>
        /// Manifest parsing result if available.
        /// This member is obsolete.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [Experimental("This member is experimental")]
        [JsonPropertyName("parsed")]
        public AppManifestParsedProperties? Parsed { get; set; }

        /// <summary>
        /// Always starts as an empty list, never null, so a reply that omits "errors" reads as no
        /// errors rather than failing on access.
        /// </summary>
        [JsonPropertyName("errors")]
        public List<AppManifestError> Errors { get; set; } = new List<AppManifestError>();

        /// <summary>
        /// Manifest content.
        /// </summary>
        [Experimental("This member is experimental")]
        [JsonPropertyName("manifest")]
        public WebAppManifest Manifest { get; set; } = new WebAppManifest();
    }

    public class GetInstallabilityErrors_Response
    {
        /// <summary>
        /// Starts empty rather than null, so an absent field and a reply with no errors look the
        /// same to callers.
        /// </summary>
        [JsonPropertyName("installabilityErrors")]
        public List<InstallabilityError> InstallabilityErrors { get; set; } = new List<InstallabilityError>();
    }

    public class GetManifestIcons_Response
    {
        /// <summary>
        /// Null when the reply omits the icon; callers must check for null before decoding or
        /// displaying it.
        /// </summary>
        [JsonPropertyName("primaryIcon")]
        public string? PrimaryIcon { get; set; }
    }

    public class GetAppId_Response
    {
        /// <summary>
        /// App id, either from manifest's id attribute or computed from start_url
        /// </summary>
        [JsonPropertyName("appId")]
        public string? AppId { get; set; }

        /// <summary>
        /// Recommendation for manifest's id attribute to match current id computed from start_url
        /// </summary>
        [JsonPropertyName("recommendedId")]
        public string? RecommendedId { get; set; }
    }

    /// <summary>
    /// The list starts empty, so a frame with no ad ancestry and a reply without the field cannot
    /// be told apart here.
    /// </summary>
    public class GetAdScriptAncestryIds_Response
    {
        [JsonPropertyName("adScriptAncestryIds")]
        public List<AdScriptId> AdScriptAncestryIds { get; set; } = new List<AdScriptId>();
    }

    public class GetFrameTree_Response
    {
        /// <summary>
        /// Defaults to a new FrameTree, so a missing field yields an empty tree object instead of
        /// null; check its contents instead of testing for null.
        /// </summary>
        [JsonPropertyName("frameTree")]
        public FrameTree FrameTree { get; set; } = new FrameTree();
    }

    /// <summary>
    /// The css-prefixed members are the ones not marked obsolete; read those for CSS pixel values,
    /// since the older members use a different unit and produce compiler warnings when used.
    /// </summary>
    public class GetLayoutMetrics_Response
    {
        /// <summary>
        /// Metrics relating to the layout viewport.
        /// This member is obsolete.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("layoutViewport")]
        public LayoutViewport LayoutViewport { get; set; } = new LayoutViewport();

        /// <summary>
        /// Metrics relating to the visual viewport.
        /// This member is obsolete.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("visualViewport")]
        public VisualViewport VisualViewport { get; set; } = new VisualViewport();

        /// <summary>
        /// Size of scrollable area.
        /// This member is obsolete.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("contentSize")]
        public DOMDomain.Rect ContentSize { get; set; } = new DOMDomain.Rect();

        /// <summary>
        /// Metrics relating to the layout viewport in CSS pixels.
        /// </summary>
        [JsonPropertyName("cssLayoutViewport")]
        public LayoutViewport CssLayoutViewport { get; set; } = new LayoutViewport();

        /// <summary>
        /// Metrics relating to the visual viewport in CSS pixels.
        /// </summary>
        [JsonPropertyName("cssVisualViewport")]
        public VisualViewport CssVisualViewport { get; set; } = new VisualViewport();

        /// <summary>
        /// Size of scrollable area in CSS pixels.
        /// </summary>
        [JsonPropertyName("cssContentSize")]
        public DOMDomain.Rect CssContentSize { get; set; } = new DOMDomain.Rect();
    }

    /// <summary>
    /// CurrentIndex is an index into Entries; a value of 0 is both the first entry and the default
    /// when the field is missing, so check that Entries is not empty before indexing.
    /// </summary>
    public class GetNavigationHistory_Response
    {
        /// <summary>
        /// Index of the current navigation history entry.
        /// </summary>
        [JsonPropertyName("currentIndex")]
        public int CurrentIndex { get; set; }

        /// <summary>
        /// Array of navigation history entries.
        /// </summary>
        [JsonPropertyName("entries")]
        public List<NavigationEntry> Entries { get; set; } = new List<NavigationEntry>();
    }

    public class GetResourceTree_Response
    {
        /// <summary>
        /// Present frame / resource tree structure.
        /// </summary>
        [JsonPropertyName("frameTree")]
        public FrameResourceTree FrameTree { get; set; } = new FrameResourceTree();
    }

    /// <summary>
    /// The navigation failed when ErrorText is set. A null LoaderId with no ErrorText means a
    /// same-document navigation, not an error.
    /// </summary>
    public class Navigate_Response
    {
        /// <summary>
        /// Frame id that has navigated (or failed to navigate)
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";

        /// <summary>
        /// Loader identifier. This is omitted in case of same-document navigation,
        /// as the previously committed loaderId would not change.
        /// </summary>
        [JsonPropertyName("loaderId")]
        public string? LoaderId { get; set; }

        /// <summary>
        /// User friendly error message, present if and only if navigation has failed.
        /// </summary>
        [JsonPropertyName("errorText")]
        public string? ErrorText { get; set; }
    }

    /// <summary>
    /// Uses the search match type from the debugger domain, so changes to that type affect this
    /// reply as well.
    /// </summary>
    public class SearchInResource_Response
    {
        /// <summary>
        /// List of search matches.
        /// </summary>
        [JsonPropertyName("result")]
        public List<DebuggerDomain.SearchMatch> Result { get; set; } = new List<DebuggerDomain.SearchMatch>();
    }

    public class GetPermissionsPolicyState_Response
    {
        [JsonPropertyName("states")]
        public List<PermissionsPolicyFeatureState> States { get; set; } = new List<PermissionsPolicyFeatureState>();
    }

    public class GetOriginTrials_Response
    {
        [JsonPropertyName("originTrials")]
        public List<OriginTrial> OriginTrials { get; set; } = new List<OriginTrial>();
    }

    /// <summary>
    /// The timestamp is a double, read as is from the event; 0 means the field was missing.
    /// </summary>
    public class DomContentEventFired_Parameters
    {
        /// <summary>
        /// Timestamp
        /// </summary>
        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }
    }

    /// <summary>
    /// Mode holds one of the two string constants below; it is a string and not an enum, so an
    /// unknown value coming from the browser still deserializes.
    /// </summary>
    public class FileChooserOpened_Parameters
    {
        /// <summary>
        /// These values must match the protocol's strings exactly, because Mode is compared against
        /// them as raw text.
        /// </summary>
        public const string Mode_SelectSingle = "selectSingle";
        public const string Mode_SelectMultiple = "selectMultiple";

        /// <summary>
        /// An id of the frame where file chooser is opened.
        /// </summary>
        [Experimental("This member is experimental")]
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";

        /// <summary>
        /// Input mode.
        /// </summary>
        [JsonPropertyName("mode")]
        public string Mode { get; set; } = "";

        /// <summary>
        /// Input node id. Only present for file choosers opened via an `<input type="file">` element.
        /// </summary>
        [Experimental("This member is experimental")]
        [JsonPropertyName("backendNodeId")]
        public int? BackendNodeId { get; set; }
    }

    /// <summary>
    /// ParentFrameId defaults to an empty string rather than null, so a missing parent shows up as
    /// an empty string.
    /// </summary>
    public class FrameAttached_Parameters
    {
        /// <summary>
        /// Id of the frame that has been attached.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";

        /// <summary>
        /// Parent frame identifier.
        /// </summary>
        [JsonPropertyName("parentFrameId")]
        public string ParentFrameId { get; set; } = "";

        /// <summary>
        /// JavaScript stack trace of when frame was attached, only set if frame initiated from script.
        /// </summary>
        [JsonPropertyName("stack")]
        public RuntimeDomain.StackTrace? Stack { get; set; }
    }

    public class FrameClearedScheduledNavigation_Parameters
    {
        /// <summary>
        /// Id of the frame that has cleared its scheduled navigation.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";
    }

    /// <summary>
    /// Reason holds Reason_Remove or Reason_Swap as raw text; "swap" means the frame is being
    /// replaced, so do not treat it as gone for good.
    /// </summary>
    public class FrameDetached_Parameters
    {
        public const string Reason_Remove = "remove";
        public const string Reason_Swap = "swap";

        /// <summary>
        /// Id of the frame that has been detached.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";

        [Experimental("This member is experimental")]
        [JsonPropertyName("reason")]
        public string Reason { get; set; } = "";
    }

    public class FrameSubtreeWillBeDetached_Parameters
    {
        /// <summary>
        /// Id of the frame that is the root of the subtree that will be detached.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";
    }

    /// <summary>
    /// Type is a plain string with no constants in this class, so compare it against the protocol's
    /// values directly.
    /// </summary>
    public class FrameNavigated_Parameters
    {
        /// <summary>
        /// Frame object.
        /// </summary>
        [JsonPropertyName("frame")]
        public Frame Frame { get; set; } = new Frame();

        [Experimental("This member is experimental")]
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";
    }

    public class DocumentOpened_Parameters
    {
        /// <summary>
        /// Frame object.
        /// </summary>
        [JsonPropertyName("frame")]
        public Frame Frame { get; set; } = new Frame();
    }

    /// <summary>
    /// An empty class that stands for an event with no parameters; it still needs a type so the
    /// event can be dispatched.
    /// </summary>
    public class FrameResized_Parameters
    {
    }

    /// <summary>
    /// NavigationType holds one of the constants below; same-document kinds keep the loader id
    /// already committed.
    /// </summary>
    public class FrameStartedNavigating_Parameters
    {
        public const string NavigationType_Reload = "reload";
        public const string NavigationType_ReloadBypassingCache = "reloadBypassingCache";
        public const string NavigationType_Restore = "restore";
        public const string NavigationType_RestoreWithPost = "restoreWithPost";
        public const string NavigationType_HistorySameDocument = "historySameDocument";
        public const string NavigationType_HistoryDifferentDocument = "historyDifferentDocument";
        public const string NavigationType_SameDocument = "sameDocument";
        public const string NavigationType_DifferentDocument = "differentDocument";

        /// <summary>
        /// ID of the frame that is being navigated.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";

        /// <summary>
        /// The URL the navigation started with. The final URL can be different.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// Loader identifier. Even though it is present in case of same-document
        /// navigation, the previously committed loaderId would not change unless
        /// the navigation changes from a same-document to a cross-document
        /// navigation.
        /// </summary>
        [JsonPropertyName("loaderId")]
        public string LoaderId { get; set; } = "";

        /// <summary>
        /// Kept as a string so that new navigation kinds from the browser deserialize without
        /// failing.
        /// </summary>
        [JsonPropertyName("navigationType")]
        public string NavigationType { get; set; } = "";
    }

    public class FrameStartedLoading_Parameters
    {
        /// <summary>
        /// The frame id is the only payload; pair it with the matching stopped-loading event by
        /// frame id.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";
    }

    public class FrameStoppedLoading_Parameters
    {
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";
    }

    /// <summary>
    /// An event with no parameters; the class exists only so the event can be dispatched by type.
    /// </summary>
    public class InterstitialHidden_Parameters
    {
    }

    public class InterstitialShown_Parameters
    {
    }

    /// <summary>
    /// Result is false both for a dismissed dialog and for a missing field; UserInput is empty
    /// unless the dialog was a prompt.
    /// </summary>
    public class JavascriptDialogClosed_Parameters
    {
        [Experimental("This member is experimental")]
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";

        /// <summary>
        /// Whether dialog was confirmed.
        /// </summary>
        [JsonPropertyName("result")]
        public bool Result { get; set; }

        /// <summary>
        /// User input in case of prompt.
        /// </summary>
        [JsonPropertyName("userInput")]
        public string UserInput { get; set; } = "";
    }

    /// <summary>
    /// Name is the lifecycle stage as a raw string; an empty LoaderId is a real value meaning the
    /// request came from a worker.
    /// </summary>
    public class LifecycleEvent_Parameters
    {
        /// <summary>
        /// Id of the frame.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";

        /// <summary>
        /// Loader identifier. Empty string if the request is fetched from worker.
        /// </summary>
        [JsonPropertyName("loaderId")]
        public string LoaderId { get; set; } = "";

        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Timestamp
        /// </summary>
        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }
    }

    /// <summary>
    /// NotRestoredExplanations is expected to be non-empty, but an empty list is still accepted, so
    /// do not index it without checking.
    /// </summary>
    public class BackForwardCacheNotUsed_Parameters
    {
        /// <summary>
        /// The loader id for the associated navgation.
        /// </summary>
        [JsonPropertyName("loaderId")]
        public string LoaderId { get; set; } = "";

        /// <summary>
        /// The frame id of the associated frame.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";

        /// <summary>
        /// Array of reasons why the page could not be cached. This must not be empty.
        /// </summary>
        [JsonPropertyName("notRestoredExplanations")]
        public List<BackForwardCacheNotRestoredExplanation> NotRestoredExplanations { get; set; } = new List<BackForwardCacheNotRestoredExplanation>();

        /// <summary>
        /// Tree structure of reasons why the page could not be cached for each frame.
        /// </summary>
        [JsonPropertyName("notRestoredExplanationsTree")]
        public BackForwardCacheNotRestoredExplanationTree? NotRestoredExplanationsTree { get; set; }
    }

    public class LoadEventFired_Parameters
    {
        /// <summary>
        /// Timestamp
        /// </summary>
        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }
    }

    public class ScreencastVisibilityChanged_Parameters
    {
        /// <summary>
        /// True if the page is visible.
        /// </summary>
        [JsonPropertyName("visible")]
        public bool Visible { get; set; }
    }

    /// <summary>
    /// WindowFeatures starts empty; UserGesture reads as false when the field is missing.
    /// </summary>
    public class WindowOpen_Parameters
    {
        /// <summary>
        /// The URL for the new window.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// Window name.
        /// </summary>
        [JsonPropertyName("windowName")]
        public string WindowName { get; set; } = "";

        /// <summary>
        /// An array of enabled window features.
        /// </summary>
        [JsonPropertyName("windowFeatures")]
        public List<string> WindowFeatures { get; set; } = new List<string>();

        /// <summary>
        /// Whether or not it was triggered by user gesture.
        /// </summary>
        [JsonPropertyName("userGesture")]
        public bool UserGesture { get; set; }
    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain
{
    /// <summary>
    /// A null color is left out of the request, so the browser uses its default, which is
    /// transparent.
    /// </summary>
    public class BoxStyle
    {
        /// <summary>
        /// The background color for the box (default: transparent)
        /// </summary>
        [JsonPropertyName("fillColor")]
        public DOMDomain.RGBA? FillColor { get; set; }

        /// <summary>
        /// The hatch pattern color for the box (default: transparent)
        /// </summary>
        [JsonPropertyName("hatchColor")]
        public DOMDomain.RGBA? HatchColor { get; set; }
    }

    /// <summary>
    /// Both borders are optional; a null value means that part is not drawn.
    /// </summary>
    public class ContainerQueryContainerHighlightConfig
    {
        /// <summary>
        /// The style of the container border.
        /// </summary>
        [JsonPropertyName("containerBorder")]
        public LineStyle? ContainerBorder { get; set; }

        /// <summary>
        /// The style of the descendants' borders.
        /// </summary>
        [JsonPropertyName("descendantBorder")]
        public LineStyle? DescendantBorder { get; set; }
    }

    /// <summary>
    /// The nested config defaults to a new, empty instance, so it is always sent even when it has
    /// no settings.
    /// </summary>
    public class ContainerQueryHighlightConfig
    {
        [JsonPropertyName("containerQueryContainerHighlightConfig")]
        public ContainerQueryContainerHighlightConfig ContainerQueryContainerHighlightConfig { get; set; } = new ContainerQueryContainerHighlightConfig();

        /// <summary>
        /// Identifier of the container node to highlight.
        /// </summary>
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }

    /// <summary>
    /// Every style member is nullable, so only the members that are set affect the highlight.
    /// </summary>
    public class FlexContainerHighlightConfig
    {
        /// <summary>
        /// The style of the container border.
        /// </summary>
        [JsonPropertyName("containerBorder")]
        public LineStyle? ContainerBorder { get; set; }

        /// <summary>
        /// The style of the separator between lines.
        /// </summary>
        [JsonPropertyName("lineSeparator")]
        public LineStyle? LineSeparator { get; set; }

        /// <summary>
        /// The style of the separator between items.
        /// </summary>
        [JsonPropertyName("itemSeparator")]
        public LineStyle? ItemSeparator { get; set; }

        /// <summary>
        /// Style of content-distribution space on the main axis (justify-content).
        /// </summary>
        [JsonPropertyName("mainDistributedSpace")]
        public BoxStyle? MainDistributedSpace { get; set; }

        /// <summary>
        /// Style of content-distribution space on the cross axis (align-content).
        /// </summary>
        [JsonPropertyName("crossDistributedSpace")]
        public BoxStyle? CrossDistributedSpace { get; set; }

        /// <summary>
        /// Style of empty space caused by row gaps (gap/row-gap).
        /// </summary>
        [JsonPropertyName("rowGapSpace")]
        public BoxStyle? RowGapSpace { get; set; }

        /// <summary>
        /// Style of empty space caused by columns gaps (gap/column-gap).
        /// </summary>
        [JsonPropertyName("columnGapSpace")]
        public BoxStyle? ColumnGapSpace { get; set; }

        /// <summary>
        /// Style of the self-alignment line (align-items).
        /// </summary>
        [JsonPropertyName("crossAlignment")]
        public LineStyle? CrossAlignment { get; set; }
    }

    public class FlexItemHighlightConfig
    {
        /// <summary>
        /// Style of the box representing the item's base size
        /// </summary>
        [JsonPropertyName("baseSizeBox")]
        public BoxStyle? BaseSizeBox { get; set; }

        /// <summary>
        /// Style of the border around the box representing the item's base size
        /// </summary>
        [JsonPropertyName("baseSizeBorder")]
        public LineStyle? BaseSizeBorder { get; set; }

        /// <summary>
        /// Style of the arrow representing if the item grew or shrank
        /// </summary>
        [JsonPropertyName("flexibilityArrow")]
        public LineStyle? FlexibilityArrow { get; set; }
    }

    /// <summary>
    /// NodeId defaults to 0; set it before sending, because 0 is not a node the caller chose.
    /// </summary>
    public class FlexNodeHighlightConfig
    {
        /// <summary>
        /// Identifier of the node to highlight.
        /// </summary>
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }

        [JsonPropertyName("flexContainerHighlightConfig")]
        public FlexContainerHighlightConfig FlexContainerHighlightConfig { get; set; } = new FlexContainerHighlightConfig();
    }

    /// <summary>
    /// The booleans are nullable so that null leaves the browser default of false in place; setting
    /// false sends it explicitly. Prefer the row and column line members over the obsolete cell
    /// members.
    /// </summary>
    public class GridHighlightConfig
    {
        /// <summary>
        /// Whether the extension lines from grid cells to the rulers should be shown (default: false).
        /// </summary>
        [JsonPropertyName("showGridExtensionLines")]
        public bool? ShowGridExtensionLines { get; set; }

        /// <summary>
        /// Show Positive line number labels (default: false).
        /// </summary>
        [JsonPropertyName("showPositiveLineNumbers")]
        public bool? ShowPositiveLineNumbers { get; set; }

        /// <summary>
        /// Show Negative line number labels (default: false).
        /// </summary>
        [JsonPropertyName("showNegativeLineNumbers")]
        public bool? ShowNegativeLineNumbers { get; set; }

        /// <summary>
        /// Show area name labels (default: false).
        /// </summary>
        [JsonPropertyName("showAreaNames")]
        public bool? ShowAreaNames { get; set; }

        /// <summary>
        /// Show line name labels (default: false).
        /// </summary>
        [JsonPropertyName("showLineNames")]
        public bool? ShowLineNames { get; set; }

        /// <summary>
        /// Show track size labels (default: false).
        /// </summary>
        [JsonPropertyName("showTrackSizes")]
        public bool? ShowTrackSizes { get; set; }

        /// <summary>
        /// The grid container border highlight color (default: transparent).
        /// </summary>
        [JsonPropertyName("gridBorderColor")]
        public DOMDomain.RGBA? GridBorderColor { get; set; }

        /// <summary>
        /// The cell border color (default: transparent). Deprecated, please use rowLineColor and columnLineColor instead.
        /// This member is obsolete.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("cellBorderColor")]
        public DOMDomain.RGBA? CellBorderColor { get; set; }

        /// <summary>
        /// The row line color (default: transparent).
        /// </summary>
        [JsonPropertyName("rowLineColor")]
        public DOMDomain.RGBA? RowLineColor { get; set; }

        /// <summary>
        /// The column line color (default: transparent).
        /// </summary>
        [JsonPropertyName("columnLineColor")]
        public DOMDomain.RGBA? ColumnLineColor { get; set; }

        /// <summary>
        /// Whether the grid border is dashed (default: false).
        /// </summary>
        [JsonPropertyName("gridBorderDash")]
        public bool? GridBorderDash { get; set; }

        /// <summary>
        /// Whether the cell border is dashed (default: false). Deprecated, please use rowLineDash and columnLineDash instead.
        /// This member is obsolete.
        /// </summary>
        [Obsolete("This member is obsolete")]
        [JsonPropertyName("cellBorderDash")]
        public bool? CellBorderDash { get; set; }

        /// <summary>
        /// Whether row lines are dashed (default: false).
        /// </summary>
        [JsonPropertyName("rowLineDash")]
        public bool? RowLineDash { get; set; }

        /// <summary>
        /// Whether column lines are dashed (default: false).
        /// </summary>
        [JsonPropertyName("columnLineDash")]
        public bool? ColumnLineDash { get; set; }

        /// <summary>
        /// The row gap highlight fill color (default: transparent).
        /// </summary>
        [JsonPropertyName("rowGapColor")]
        public DOMDomain.RGBA? RowGapColor { get; set; }

        /// <summary>
        /// The row gap hatching fill color (default: transparent).
        /// </summary>
        [JsonPropertyName("rowHatchColor")]
        public DOMDomain.RGBA? RowHatchColor { get; set; }

        /// <summary>
        /// The column gap highlight fill color (default: transparent).
        /// </summary>
        [JsonPropertyName("columnGapColor")]
        public DOMDomain.RGBA? ColumnGapColor { get; set; }

        /// <summary>
        /// The column gap hatching fill color (default: transparent).
        /// </summary>
        [JsonPropertyName("columnHatchColor")]
        public DOMDomain.RGBA? ColumnHatchColor { get; set; }

        /// <summary>
        /// The named grid areas border color (Default: transparent).
        /// </summary>
        [JsonPropertyName("areaBorderColor")]
        public DOMDomain.RGBA? AreaBorderColor { get; set; }

        /// <summary>
        /// The grid container background color (Default: transparent).
        /// </summary>
        [JsonPropertyName("gridBackgroundColor")]
        public DOMDomain.RGBA? GridBackgroundColor { get; set; }
    }

    /// <summary>
    /// GridHighlightConfig defaults to an empty instance; NodeId must be set before sending.
    /// </summary>
    public class GridNodeHighlightConfig
    {
        /// <summary>
        /// A descriptor for the highlight appearance.
        /// </summary>
        [JsonPropertyName("gridHighlightConfig")]
        public GridHighlightConfig GridHighlightConfig { get; set; } = new GridHighlightConfig();

        /// <summary>
        /// Identifier of the grid node to highlight.
        /// </summary>
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }
}
