/*
 * Gives UiNode an awaitable surface. Almost every method calls the matching synchronous member of
 * the node and returns its value inside an already completed task, so the work happens on the
 * calling thread before the task is handed back. A few methods change the shape of the result
 * rather than just wrapping it. GetSplitSelectorAsync and the two ancestry methods collect out
 * parameters into one result object, and GetVisibilityAsync reads a member instead of calling a
 * method. SendSapVKeyAsync delegates to the node's own IUiNodeAsync implementation. No state is
 * kept between calls.
 */
using System.Threading.Tasks;
using UiPath.Driver.Shared;

namespace UiPath
{
    /// <summary>
    /// Node extension for proxying asynchronous methods.
    /// </summary>
    public static class NodeExtensions
    {
        /// <summary>
        /// An exception from GetBrowser is thrown before any task is created, so it surfaces at the
        /// call site rather than inside the returned task. The same applies to every
        /// FromResult-based wrapper in this class.
        /// </summary>
        public static Task<IUiBrowser> GetBrowserAsync(this UiNode @this)
        {
            return FromResult(@this.GetBrowser());
        }

        public static Task<UiNode> FromSelectorAsync(this UiNode @this, string selector)
        {
            return FromResult(@this.FromSelector(selector));
        }

        /// <summary>
        /// FindFirstAsync and FindAllAsync return the same UiSearchResult type. Scope and selector
        /// are forwarded unchanged, and the difference lies entirely in which synchronous method is
        /// called.
        /// </summary>
        public static Task<UiSearchResult> FindFirstAsync(this UiNode @this, UiFindScope scope, string selector)
        {
            return FromResult(@this.FindFirst(scope, selector));
        }

        public static Task<UiSearchResult> FindAllAsync(this UiNode @this, UiFindScope scope, string selector)
        {
            return FromResult(@this.FindAll(scope, selector));
        }

        /// <summary>
        /// minMatchRatio and maxResults are passed through unchecked, so any range rules for them
        /// are applied by FindSimilarElements, not here.
        /// </summary>
        public static Task<UiSearchResult> FindSimilarElementsAsync(this UiNode @this, UiFindScope scope, string selector, double minMatchRatio, int maxResults)
        {
            return FromResult(@this.FindSimilarElements(scope, selector, minMatchRatio, maxResults));
        }

        /// <summary>
        /// The request array and the result array are passed through here without copying or
        /// checks, so a null or empty array reaches Search as given.
        /// </summary>
        public static Task<UiSearchResult[]> SearchAsync(this UiNode @this, UiSearchRequest[] uiRequests)
        {
            return FromResult(@this.Search(uiRequests));
        }

        public static Task<UiNode> FromRelativePointAsync(this UiNode @this, int x, int y, UiRelativeTo relativeTo, UiElementPurpose elementPurpose)
        {
            return FromResult(@this.FromRelativePoint(x, y, relativeTo, elementPurpose));
        }

        public static Task<object> GetAsync(this UiNode @this, string attribute)
        {
            return FromResult(@this.Get(attribute));
        }

        public static Task<UiNode> SetAsync(this UiNode @this, string attribute, object value)
        {
            return FromResult(@this.Set(attribute, value));
        }

        public static Task<object[]> GetAttributeForNodesAsync(this UiNode @this, UiNode[] uiNodes, string attributeName)
        {
            return FromResult(@this.GetAttributeForNodes(uiNodes, attributeName));
        }

        public static Task<string> GetSelectorAsync(this UiNode @this, bool refresh)
        {
            return FromResult(@this.GetSelector(refresh));
        }

        /// <summary>
        /// relativeAncestor is forwarded as given; whether it must really be an ancestor of this
        /// node is left to GetRelativeSelector.
        /// </summary>
        public static Task<string> GetRelativeSelectorAsync(this UiNode @this, UiNode relativeAncestor)
        {
            return FromResult(@this.GetRelativeSelector(relativeAncestor));
        }

        public static Task<UiNode> ParentAsync(this UiNode @this)
        {
            return FromResult(@this.Parent());
        }

        public static Task<UiNode> TopParentAsync(this UiNode @this)
        {
            return FromResult(@this.TopParent());
        }

        public static Task<UiNode> FrameParentAsync(this UiNode @this)
        {
            return FromResult(@this.FrameParent());
        }

        /// <summary>
        /// useDeadChars defaults to true, so omitting it behaves the same as calling WriteText with
        /// true.
        /// </summary>
        public static Task<UiNode> WriteTextAsync(this UiNode @this, string text, UiInputMethod inputMethod, bool useDeadChars = true)
        {
            return FromResult(@this.WriteText(text, inputMethod, useDeadChars));
        }

        public static Task<UiNode> ClickAsync(this UiNode @this, UiClickProperties clickProperties)
        {
            return FromResult(@this.Click(clickProperties));
        }

        /// <summary>
        /// All six motion and timing arguments are forwarded to Hover in the same order, with no
        /// defaults supplied here.
        /// </summary>
        public static Task<UiNode> HoverAsync(this UiNode @this, int dx, int dy, UiInputMethod inputMethod, int timeMs, UiCursorMotionType cursorMotionType, int cursorMotionDurationMs)
        {
            return FromResult(@this.Hover(dx, dy, inputMethod, timeMs, cursorMotionType, cursorMotionDurationMs));
        }

        public static Task<bool> IsValidAsync(this UiNode @this)
        {
            return FromResult(@this.IsValid());
        }

        public static Task<bool> IsEqualAsync(this UiNode @this, UiNode other)
        {
            return FromResult(@this.IsEqual(other));
        }

        /// <summary>
        /// percentage defaults to 0 and is forwarded unchanged to Scroll.
        /// </summary>
        public static Task<UiNode> ScrollAsync(this UiNode @this, UiInputMethod inputMethod, UiScrollType scrollType, UiDirection direction, int percentage = 0)
        {
            return FromResult(@this.Scroll(inputMethod, scrollType, direction, percentage));
        }

        public static Task<UiNode> SetFocusAsync(this UiNode @this)
        {
            return FromResult(@this.SetFocus());
        }

        public static Task<UiVisibilityLevel> GetVisibilityAsync(this UiNode @this)
        {
            // Unlike its neighbours, this reads the node's visibility member instead of calling a
            // method. The task holds the value as it stood at the moment of the call and is not
            // recomputed when awaited.
            return FromResult(@this.visibility);
        }

        public static Task<UiNode> BringIntoViewAsync(this UiNode @this)
        {
            return FromResult(@this.BringIntoView());
        }

        public static Task<IUiWindow> GetTopLevelWindowAsync(this UiNode @this)
        {
            return FromResult(@this.GetTopLevelWindow());
        }

        /// <summary>
        /// Scrape method for Graphical UI Automation
        /// </summary>
        public static Task<UiScrapeResult> ScrapeAsync(this UiNode @this, UiScrapeOptions uiScrapeOptions)
        {
            return FromResult(@this.Scrape(uiScrapeOptions));
        }

        public static Task<UiScrapeResult[]> ScrapeMultipleNodesAsync(this UiNode @this, UiNode[] uiNodes, UiScrapeOptions uiScrapeOptions)
        {
            return FromResult(@this.ScrapeMultipleNodes(uiNodes, uiScrapeOptions));
        }

        public static Task<UiDataScrapingResult> ExtractDataAsync(this UiNode @this, string metadata)
        {
            return FromResult(@this.ExtractData(metadata));
        }

        public static Task<UiDataScrapingMetadata> ExtractMetadataAsync(this UiNode @this, UiDataScrapingColumnDescriptor[] uiColumnDescriptors)
        {
            return FromResult(@this.ExtractMetadata(uiColumnDescriptors));
        }

        public static Task<bool> IsSamplePartOfANewColumnAsync(this UiNode @this, UiNode sampleNode, UiDataScrapingColumnDescriptor uiColumnDescriptor)
        {
            return FromResult(@this.IsSamplePartOfANewColumn(sampleNode, uiColumnDescriptor));
        }

        /// <summary>
        /// When world is omitted, the script runs in UI_INJECT_JS_MAIN_WORLD. jsCode and
        /// inputParameter are forwarded untouched.
        /// </summary>
        public static Task<string> InjectAndRunJSAsync(this UiNode @this, string jsCode, string inputParameter,
            UiInjectJsExecutionWorld world = UiInjectJsExecutionWorld.UI_INJECT_JS_MAIN_WORLD)
        {
            return FromResult(@this.InjectAndRunJS(jsCode, inputParameter, world));
        }

        public static Task<string> RunJSAsync(this UiNode @this, string scriptName, string inputArgs)
        {
            return FromResult(@this.RunJS(scriptName, inputArgs));
        }

        public static Task<UiNode> WaitForReadyAsync(this UiNode @this, UiWaitForReadyLevels waitLevel)
        {
            return FromResult(@this.WaitForReady(waitLevel));
        }

        public static Task<string> GetFriendlyNameAsync(this UiNode @this)
        {
            return FromResult(@this.GetFriendlyName());
        }

        public static Task<double> MatchTopTagsAsync(this UiNode @this, string selector)
        {
            return FromResult(@this.MatchTopTags(selector));
        }

        public static Task<double> MatchTagAsync(this UiNode @this, string selector)
        {
            return FromResult(@this.MatchTag(selector));
        }

        public static Task<string> TakeScreenshotAsync(this UiNode @this, UiScreenshotOptions uiOptions)
        {
            return FromResult(@this.TakeScreenshot(uiOptions));
        }

        public static Task<UiNode> MouseWheelAsync(this UiNode @this, int dx, int dy, UiInputMethod inputMethod, UiDirection direction,
            int distance, UiCursorMotionType uiCursorMotionType, int cursorMotionDurationMs)
        {
            return FromResult(@this.MouseWheel(dx, dy, inputMethod, direction, distance, uiCursorMotionType, cursorMotionDurationMs));
        }

        public static Task<UiSelectionResult> FromFocusAsync(this UiNode @this)
        {
            return FromResult(@this.FromFocus());
        }

        public static Task<UiSelectionResult> GetFocusAsync(this UiNode @this)
        {
            return FromResult(@this.GetFocus());
        }

        public static Task<UiNode> StartHighlightAsync(this UiNode @this, uint color = 0xD7FF,
            UiHighlightMode highlightMode = UiHighlightMode.BlinkBorder)
        {
            // The defaults, color 0xD7FF and BlinkBorder, are filled in by the compiler when the
            // caller omits them and are then passed straight to StartHighlight.
            return FromResult(@this.StartHighlight(color, highlightMode));
        }

        public static Task<UiNode> StopHighlightAsync(this UiNode @this)
        {
            return FromResult(@this.StopHighlight());
        }

        public static Task<string[]> GetAllItemsAsync(this UiNode @this, bool nativeSelectionOnly = false)
        {
            // nativeSelectionOnly defaults to false in all five list-selection wrappers here, so
            // omitting it in any of them sends false.
            return FromResult(@this.GetAllItems(nativeSelectionOnly));
        }

        public static Task<string[]> GetSelectedItemsAsync(this UiNode @this, bool nativeSelectionOnly = false)
        {
            return FromResult(@this.GetSelectedItems(nativeSelectionOnly));
        }

        public static Task<string> GetSelectedItemAsync(this UiNode @this, bool nativeSelectionOnly = false)
        {
            return FromResult(@this.GetSelectedItem(nativeSelectionOnly));
        }

        public static Task<UiNode> SelectItemsAsync(this UiNode @this, string[] items, bool clearSelection, bool nativeSelectionOnly = false)
        {
            // clearSelection has no default and must always be supplied. The items array is
            // forwarded as the same reference.
            return FromResult(@this.SelectItems(items, clearSelection, nativeSelectionOnly));
        }

        public static Task<UiNode> SelectItemAsync(this UiNode @this, string item, bool nativeSelectionOnly = false)
        {
            return FromResult(@this.SelectItem(item, nativeSelectionOnly));
        }

        public static Task<UiAttributeInfo[]> GetAllAttributesAsync(this UiNode @this)
        {
            return FromResult(@this.GetAllAttributes());
        }

        public static Task<PartialSelectorResult> GetSplitSelectorAsync(this UiNode @this)
        {
            // GetSplitSelector reports its two selectors through out parameters, which a task
            // cannot carry. Both are captured from one call and packed into a
            // PartialSelectorResult in the order outSelector, fuzzySelector.
            @this.GetSplitSelector(out var outSelector, out var fuzzySelector);
            return FromResult(new PartialSelectorResult(outSelector, fuzzySelector));
        }

        public static Task<string> ExecuteBrowserDriverRequestAsync(this UiNode @this, UiBrowserDriverRequest request, string inputJson,
            bool checkElementValidAndReady = true)
        {
            // checkElementValidAndReady defaults to true and is forwarded together with the
            // request and inputJson to ExecuteBrowserDriverRequest.
            return FromResult(@this.ExecuteBrowserDriverRequest(request, inputJson, checkElementValidAndReady));
        }

        public static Task<ActionType[]> GetSupportedActionsAsync(this UiNode @this)
        {
            return FromResult(@this.GetSupportedActions());
        }

        public static Task<UiAncestryInfoResult> GetAncestryInfoAsync(this UiNode @this)
        {
            // Both ancestry values come back as out parameters. They are stored in the private
            // UiAncestryInfoResultData and cast to UiAncestryInfoResult, so the task's type
            // matches the declared return type rather than the private class.
            @this.GetAncestryInfo(out var downTopAncestryInfoJson, out var downTopAncestryNodes);
            return FromResult((UiAncestryInfoResult) new UiAncestryInfoResultData(downTopAncestryInfoJson, downTopAncestryNodes));
        }

        public static Task<UiAncestryInfoResult> GetAncestryInfoWithSelectorConstraintsAsync(this UiNode @this,
            UiNode[] topDownHierarchyConstraint, string selectorStringConstraint, UiAncestryInfoFlags ancestryFlags)
        {
            // Here the node array is the return value and the JSON comes through the out
            // parameter, the reverse of GetAncestryInfo. Both still end up in the same fields of
            // UiAncestryInfoResultData, so callers read either result the same way.
            var downTopAncestryNodes = @this.GetAncestryInfoWithSelectorConstraints(topDownHierarchyConstraint, selectorStringConstraint,
                ancestryFlags, out var downTopAncestryInfoJson);
            return FromResult((UiAncestryInfoResult) new UiAncestryInfoResultData(downTopAncestryInfoJson, downTopAncestryNodes));
        }

        public static Task<UiBrowserBlockedByDialogResult> IsBrowserBlockedByADialogAsync(this UiNode @this)
        {
            return FromResult(@this.IsBrowserBlockedByADialog());
        }

        public static Task<UiBrowserBlockedByModalResult> IsBrowserBlockedByAModalAsync(this UiNode @this)
        {
            return FromResult(@this.IsBrowserBlockedByAModal());
        }

        public static Task<UiBrowserDialogScopeSetupResponse> BrowserDialogScopeSetupAsync(this UiNode @this,
            UiBrowserDialogScopeSetupRequest request)
        {
            // Each dialog-scope and file-picker-scope wrapper forwards one request and returns one
            // response. Nothing in this class links a setup call to its later check or teardown,
            // so keeping that pairing is left to the caller.
            return FromResult(@this.BrowserDialogScopeSetup(request));
        }

        public static Task<UiBrowserDialogScopeCheckResponse> BrowserDialogScopeCheckAsync(this UiNode @this,
            UiBrowserDialogScopeCheckRequest request)
        {
            return FromResult(@this.BrowserDialogScopeCheck(request));
        }

        public static Task<UiBrowserDialogScopeTeardownResponse> BrowserDialogScopeTeardownAsync(this UiNode @this,
            UiBrowserDialogScopeTeardownRequest request)
        {
            return FromResult(@this.BrowserDialogScopeTeardown(request));
        }

        public static Task<UiBrowserFilePickerScopeSetupResponse> BrowserFilePickerScopeSetupAsync(this UiNode @this,
            UiBrowserFilePickerScopeSetupRequest request)
        {
            return FromResult(@this.BrowserFilePickerScopeSetup(request));
        }

        public static Task<UiBrowserFilePickerScopeCheckResponse> BrowserFilePickerScopeCheckAsync(this UiNode @this,
            UiBrowserFilePickerScopeCheckRequest request)
        {
            return FromResult(@this.BrowserFilePickerScopeCheck(request));
        }

        public static Task<UiBrowserFilePickerScopeTeardownResponse> BrowserFilePickerScopeTeardownAsync(this UiNode @this,
            UiBrowserFilePickerScopeTeardownRequest request)
        {
            return FromResult(@this.BrowserFilePickerScopeTeardown(request));
        }

        public static Task<string> SerializeNodeAsync(this UiNode @this)
        {
            return FromResult(@this.SerializeNode());
        }

        public static Task<UiNode> DeserializeNodeAsync(this UiNode @this, string json)
        {
            return FromResult(@this.DeserializeNode(json));
        }

        public static Task<int> ComputeSelectorIndexAsync(this UiNode @this, UiComputeSelectorIndexRequest request)
        {
            return FromResult(@this.ComputeSelectorIndex(request));
        }

        public static Task<UiVisibilityLevel> GetXRayVisibilityAsync(this UiNode @this, int[] coverWindows, uint[] coverPids)
        {
            // Both arrays are forwarded as given, with no length or null checks in this wrapper.
            return FromResult(@this.GetXRayVisibility(coverWindows, coverPids));
        }

        public static Task<UiApplicationWindowsResponse> GetApplicationWindowsAsync(this UiNode @this, UiApplicationWindowsFilter filter)
        {
            return FromResult(@this.GetApplicationWindows(filter));
        }

        public static Task<UiNode> SendSapVKeyAsync(this UiNode @this, int vKey)
        {
            // The only method that does not use FromResult. It casts the node to IUiNodeAsync and
            // returns that implementation's task directly, so the task may still be running when
            // returned. The cast throws InvalidCastException if the node's runtime type does not
            // implement that interface.
            return ((IUiNodeAsync) @this).SendSapVKeyAsync(vKey);
        }

        public static Task<UiNodeTreeInfo> ExtractNodeTreeInfoAsync(this UiNode @this, UiNodeTreeInfoOptions options)
        {
            return FromResult(@this.ExtractNodeTreeInfo(options));
        }

        public static Task<UiTelemetryData> GetTelemetryDataAsync(this UiNode @this)
        {
            return FromResult(@this.GetTelemetryData());
        }

        public static Task<UiWndState> GetWindowStateAsync(this UiNode @this)
        {
            return FromResult(@this.GetWindowState());
        }

        public static Task<UiNode[]> GetAllColumnsAsync(this UiNode @this)
        {
            return FromResult(@this.GetAllColumns());
        }

        public static Task<UiNode> FindParentTableAsync(this UiNode @this)
        {
            return FromResult(@this.FindParentTable());
        }

        public static Task<int> GetChildrenCountAsync(this UiNode @this)
        {
            // The count and the array from GetChildrenAsync come from separate calls, each reading
            // the node at the moment it is made.
            return FromResult(@this.GetChildrenCount());
        }

        public static Task<UiNode[]> GetChildrenAsync(this UiNode @this)
        {
            return FromResult(@this.GetChildren());
        }

        #region Private Methods

        /// <typeparam name="T">Type of result</typeparam>
        /// <param name="result">The result to return</param>
        private static Task<T> FromResult<T>(T result)
        {
            // Task.FromResult returns a task already in the RanToCompletion state, so awaiting it
            // continues on the same thread without waiting.
            return Task.FromResult(result);
        }

        #endregion

        /// <summary>
        /// Private carrier that lets the ancestry wrappers return their out-parameter values as one
        /// object. It is only built inside this class and leaves it only as a UiAncestryInfoResult.
        /// </summary>
        private class UiAncestryInfoResultData : UiAncestryInfoResult, IUiAncestryInfoResult
        {
            /// <summary>
            /// Both properties are filled once by the constructor; nothing in this class sets them
            /// afterwards.
            /// </summary>
            public string downTopAncestryInfoJson { get; set; }

            public object[] downTopAncestryNodes { get; set; }

            public UiAncestryInfoResultData(string downTopAncestryInfoJson, object[] downTopAncestryNodes)
            {
                this.downTopAncestryInfoJson = downTopAncestryInfoJson;
                this.downTopAncestryNodes = downTopAncestryNodes;
            }
        }
    }
}
