/*
 * Declares the asynchronous operations on a UI element node: locating elements by selector, point
 * or focus, reading and writing attributes, sending input, scraping and extracting data, running
 * scripts, highlighting, list selection, ancestry queries, and browser dialog and file-picker
 * scopes. Each member returns a Task, so callers await the result instead of blocking. Many
 * actions return Task<UiNode>, which lets a caller await one step and then call the next on the
 * returned node.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Threading.Tasks;
using UiPath.Driver;
using UiPath.Driver.Shared;

namespace UiPath
{
    public interface IUiNodeAsync
    {
        Task<IUiBrowser> GetBrowserAsync();
        Task<IUiWindow> GetTopLevelWindowAsync();
        Task<UiNode> FromSelectorAsync(string selector);
        /// <summary>
        /// FindFirstAsync, FindAllAsync and FindSimilarElementsAsync share the scope and selector
        /// parameters; the similar search adds minMatchRatio and maxResults.
        /// </summary>
        Task<UiSearchResult> FindFirstAsync(UiFindScope scope, string selector);
        Task<UiSearchResult> FindAllAsync(UiFindScope scope, string selector);
        Task<UiSearchResult> FindSimilarElementsAsync(UiFindScope scope, string selector, double minMatchRatio, int maxResults);
        /// <summary>
        /// SearchAsync takes a batch of requests and returns an array of results, so several
        /// searches go through one awaited call.
        /// </summary>
        Task<UiSearchResult[]> SearchAsync(UiSearchRequest[] uiRequests);
        Task<UiNode> FromRelativePointAsync(int x, int y, UiRelativeTo relativeTo, UiElementPurpose elementPurpose);
        Task<object> GetAsync(string attribute);
        Task<UiNode> SetAsync(string attribute, object value);
        /// <summary>
        /// Takes the nodes as an array and returns one object array, as ScrapeMultipleNodesAsync
        /// and GetBulkAncestryInfoAsync do for their own batches.
        /// </summary>
        Task<object[]> GetAttributeForNodesAsync(UiNode[] uiNodes, string attributeName);
        Task<string> GetSelectorAsync(bool refresh);
        Task<string> GetRelativeSelectorAsync(UiNode relativeAncestor);
        Task<UiNode> ParentAsync();
        Task<UiNode> TopParentAsync();
        Task<UiNode> FrameParentAsync();
        /// <summary>
        /// Defaults written on interface members, such as useDeadChars true here, apply only when
        /// the call is made through an IUiNodeAsync reference; a call through the implementing
        /// class uses that class's own defaults.
        /// </summary>
        Task<UiNode> WriteTextAsync(string text, UiInputMethod inputMethod, bool useDeadChars = true);
        Task<UiNode> ClickAsync(UiClickProperties clickProperties);
        Task<UiNode> HoverAsync(int dx, int dy, UiInputMethod inputMethod, int timeMs, UiCursorMotionType cursorMotionType, int cursorMotionDurationMs);
        Task<bool> IsValidAsync();
        Task<bool> EqualsAsync(UiNode other);
        Task<UiNode> ScrollAsync(UiInputMethod inputMethod, UiScrollType scrollType, UiDirection direction, int percentage = 0);
        Task<UiNode> SetFocusAsync();
        Task<UiVisibilityLevel> GetVisibilityAsync();
        Task<UiNode> BringIntoViewAsync();
        Task<UiScrapeResult> ScrapeAsync(UiScrapeOptions uiScrapeOptions);
        Task<UiScrapeResult[]> ScrapeMultipleNodesAsync(UiNode[] uiNodes, UiScrapeOptions uiScrapeOptions);
        Task<UiDataScrapingResult> ExtractDataAsync(string metadata);
        Task<UiDataScrapingMetadata> ExtractMetadataAsync(UiDataScrapingColumnDescriptor[] uiColumnDescriptors);
        Task<bool> IsSamplePartOfANewColumnAsync(UiNode sampleNode, UiDataScrapingColumnDescriptor uiColumnDescriptor);
        Task<string> InjectAndRunJSAsync(string jsCode, string inputParameter, UiInjectJsExecutionWorld world = UiInjectJsExecutionWorld.UI_INJECT_JS_MAIN_WORLD);
        Task<string> RunJSAsync(string scriptName, string inputArgs);
        Task<UiNode> WaitForReadyAsync(UiWaitForReadyLevels waitLevel);
        Task<string> TakeScreenshotAsync(UiScreenshotOptions uiOptions);
        Task<string> GetFriendlyNameAsync();
        Task<double> MatchTopTagsAsync(string selector);
        Task<string[]> GetSelectorAttributeNamesAsync();
        Task<double> MatchTagAsync(string selector);
        Task<UiNode> MouseWheelAsync(int dx, int dy, UiInputMethod inputMethod, UiDirection direction, int distance, UiCursorMotionType cursorMotionType, int cursorMotionDurationMs);
        Task<UiSelectionResult> FromFocusAsync();
        Task<UiSelectionResult> GetFocusAsync();
        /// <summary>
        /// The default color is a uint and the default mode is ElementAndRegion; StopHighlightAsync
        /// is the matching call and takes no arguments.
        /// </summary>
        Task<UiNode> StartHighlightAsync(uint color = 55295U, UiHighlightMode highlightMode = UiHighlightMode.ElementAndRegion);
        Task<UiNode> StopHighlightAsync();
        /// <summary>
        /// The nativeSelectionOnly default of false is shared by the list-item reads and selects
        /// below, so a caller must pass true on each call to restrict it.
        /// </summary>
        Task<string[]> GetAllItemsAsync(bool nativeSelectionOnly = false);
        Task<string[]> GetSelectedItemsAsync(bool nativeSelectionOnly = false);
        Task<string> GetSelectedItemAsync(bool nativeSelectionOnly = false);
        Task<UiNode> SelectItemsAsync(string[] items, bool clearSelection, bool nativeSelectionOnly = false);
        Task<UiNode> SelectItemAsync(string item, bool nativeSelectionOnly = false);
        Task<UiAttributeInfo[]> GetAllAttributesAsync();
        Task<PartialSelectorResult> GetSplitSelectorAsync();
        /// <summary>
        /// checkElementValidAndReady defaults to true, so a caller must pass false to send the
        /// request without that check.
        /// </summary>
        Task<string> ExecuteBrowserDriverRequestAsync(UiBrowserDriverRequest request, string inputJson, bool checkElementValidAndReady = true);
        Task<ActionType[]> GetSupportedActionsAsync();
        Task<UiApplicationWindowsResponse> GetApplicationWindowsAsync(UiApplicationWindowsFilter filter);
        Task<UiAncestryInfoResult> GetAncestryInfoAsync();
        Task<UiAncestryInfoResult[]> GetBulkAncestryInfoAsync(UiAncestryInfoRequest[] requests);
        Task<UiAncestryInfoResult> GetAncestryInfoWithSelectorConstraintsAsync(UiNode[] topDownHierarchyConstraint, string selectorStringConstraint, UiAncestryInfoFlags ancestryFlags);
        Task<UiBrowserBlockedByDialogResult> IsBrowserBlockedByADialogAsync();
        Task<UiBrowserBlockedByModalResult> IsBrowserBlockedByAModalAsync();
        /// <summary>
        /// The dialog and file-picker scopes each come as Setup, Check and Teardown calls, with a
        /// request type and a response type for every step.
        /// </summary>
        Task<UiBrowserDialogScopeSetupResponse> BrowserDialogScopeSetupAsync(UiBrowserDialogScopeSetupRequest request);
        Task<UiBrowserDialogScopeCheckResponse> BrowserDialogScopeCheckAsync(UiBrowserDialogScopeCheckRequest request);
        Task<UiBrowserDialogScopeTeardownResponse> BrowserDialogScopeTeardownAsync(UiBrowserDialogScopeTeardownRequest request);
        Task<UiBrowserFilePickerScopeSetupResponse> BrowserFilePickerScopeSetupAsync(UiBrowserFilePickerScopeSetupRequest request);
        Task<UiBrowserFilePickerScopeCheckResponse> BrowserFilePickerScopeCheckAsync(UiBrowserFilePickerScopeCheckRequest request);
        Task<UiBrowserFilePickerScopeTeardownResponse> BrowserFilePickerScopeTeardownAsync(UiBrowserFilePickerScopeTeardownRequest request);
        /// <summary>
        /// SerializeNodeAsync returns a string, and DeserializeNodeAsync takes a json string and
        /// returns a node.
        /// </summary>
        Task<string> SerializeNodeAsync();
        Task<UiNode> DeserializeNodeAsync(string json);
        Task<int> ComputeSelectorIndexAsync(UiComputeSelectorIndexRequest request);
        Task<UiVisibilityLevel> GetXRayVisibilityAsync(int[] coverWindows, uint[] coverPids);
        Task<UiNode> SendSapVKeyAsync(int vKey);
        Task<UiNodeTreeInfo> ExtractNodeTreeInfoAsync(UiNodeTreeInfoOptions options);
        Task<UiTelemetryData> GetTelemetryDataAsync();
        Task<UiWndState> GetWindowStateAsync();
        Task<UiNode[]> GetAllColumnsAsync();
        Task<UiNode> FindParentTableAsync();
        /// <summary>
        /// GetChildrenCountAsync returns only the number, as an int, while GetChildrenAsync returns
        /// the child nodes themselves.
        /// </summary>
        Task<int> GetChildrenCountAsync();
        // to retrieve direct the children elements of the node
        Task<UiNode[]> GetChildrenAsync();
    }
}
