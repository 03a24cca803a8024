/*
 * Declares the managed face of a COM dual interface for UI element nodes, so .NET code can call a
 * native automation component through the runtime's COM interop. Every member is a
 * runtime-supplied stub. The runtime finds the native method by its position in the interface's
 * vtable. It marshals managed arguments into BSTRs, VARIANTs, SAFEARRAYs or interface pointers as
 * each attribute directs, and turns a failing HRESULT into a managed exception. Most methods take
 * or return node, window, region or request objects, so a caller can get a node from a selector,
 * screen point, window or the desktop, then navigate, query or act on it through the same
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UiPath
{
    /// <summary>
    /// ComImport with a Guid means the runtime never expects a managed implementation. Casting a
    /// COM object to this type queries it for this interface identifier, and the cast throws
    /// InvalidCastException if the object lacks it. With no InterfaceType attribute, the runtime
    /// treats the interface as dual, and these TypeLibType flags also mark it dual and
    /// dispatchable. Early-bound calls go through vtable slots placed after the IDispatch methods.
    /// Late-bound callers reach the same methods by DispId.
    /// </summary>
    [ComImport]
    [Guid("0F76C1CC-3D77-4204-8050-777382467815")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IUiNode
    {
        /// <summary>
        /// Vtable slots follow the order of declaration here, not the DispId numbers. DispIds 24
        /// and 22, for example, are declared after 56 and so occupy later slots. Inserting,
        /// removing or reordering any member shifts every slot after it, and calls then land on the
        /// wrong native method. The selector crosses as a BSTR, and a null string becomes a null
        /// BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode FromSelector([MarshalAs(UnmanagedType.BStr)] [In] string bstrSelector);

        /// <summary>
        /// Both coordinates go by value as 32-bit ints. The managed stub does no range checking, so
        /// negative or off-screen values reach native code unchanged.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode FromScreenPoint([In] int x, [In] int y);

        /// <summary>
        /// The window argument crosses as an interface pointer. A null reference passes a null
        /// pointer, and the native side decides what that means.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode FromWindow([MarshalAs(UnmanagedType.Interface)] [In] IUiWindow pWnd);

        /// <summary>
        /// With the default PreserveSig of false, the native method actually returns an HRESULT and
        /// writes the node through a trailing out pointer. The runtime hands that pointer back as
        /// the return value, wrapped in a runtime callable wrapper. It throws instead if the
        /// HRESULT reports failure.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode FromDesktop();

        /// <summary>
        /// The scope enum goes as its underlying 32-bit integer, so any integer cast to UiFindScope
        /// reaches native code even if it has no named member.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiSearchResult FindAll([In] UiFindScope scope, [MarshalAs(UnmanagedType.BStr)] [In] string bstrSelector);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiSearchResult FindFirst([In] UiFindScope scope, [MarshalAs(UnmanagedType.BStr)] [In] string bstrSelector);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode TopParent();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode Parent();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode Next();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode Previous();

        /// <summary>
        /// The result arrives as a VARIANT and becomes whatever managed type matches its variant
        /// type. For example, VT_BSTR becomes a string, VT_I4 becomes an int and VT_EMPTY becomes
        /// null. Callers must therefore test the runtime type rather than assume one.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get([MarshalAs(UnmanagedType.BStr)] [In] string bstrAttr);

        /// <summary>
        /// The value is packed into a VARIANT according to its managed runtime type. Passing 5
        /// produces a VT_I4, while passing "5" produces a VT_BSTR, and native code may treat them
        /// differently.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode Set([MarshalAs(UnmanagedType.BStr)] [In] string bstrAttr, [MarshalAs(UnmanagedType.Struct)] [In] object vValue);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode WaitAttribute([MarshalAs(UnmanagedType.BStr)] [In] string bstrAttr, [MarshalAs(UnmanagedType.Struct)] [In] object vValue);

        /// <summary>
        /// A bool on a COM interface defaults to a 16-bit VARIANT_BOOL, not a 32-bit Win32 BOOL.
        /// The native side must use that type, or the value read back is wrong.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsValid();

        /// <summary>
        /// refreshSel also crosses as a VARIANT_BOOL. The returned BSTR is copied into a managed
        /// string, and the marshaler then frees the native buffer.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelector([In] bool refreshSel);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasAttribute([MarshalAs(UnmanagedType.BStr)] [In] string bstrAttr);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode Click([MarshalAs(UnmanagedType.Interface)] [In] UiClickProperties clickProperties);

        /// <summary>
        /// All six arguments are positional by-value integers or enums. Swapping dx and dy still
        /// compiles but moves the pointer to a different offset, so argument order must match the
        /// native signature exactly.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode Hover([In] int dx, [In] int dy, [In] UiInputMethod inputMethod, [In] int time, [In] UiCursorMotionType cursorMotionType, [In] int cursorMotionDurationMs);

        /// <summary>
        /// C# default values such as useDeadChars = true are compiled into each call site. Native
        /// code always receives an explicit value. Changing the default here affects only callers
        /// that are recompiled.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode WriteText([MarshalAs(UnmanagedType.BStr)] [In] string text, [In] UiInputMethod inputMethod, [In] bool useDeadChars = true);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([MarshalAs(UnmanagedType.Interface)] [In] UiNode pNode);

        /// <summary>
        /// Reset is declared after IsEqual. Its slot therefore follows IsEqual's slot, whatever gap
        /// lies between their DispIds.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode Reset();

        /// <summary>
        /// Both defaults are baked into the caller at compile time, as with WriteText. Late-bound
        /// IDispatch callers get no default from this declaration and must pass both arguments.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode StartHighlight([In] uint dwColor = 55295, [In] UiHighlightMode highlightMode = UiHighlightMode.UI_HIGHLIGHT_NODE_AND_CLIPPING);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode StopHighlight();

        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode WaitForReady([In] UiWaitForReadyLevels waitLevel);

        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUiBrowser GetBrowser();

        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUiWindow GetTopLevelWindow();

        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiScrapeResult Scrape([MarshalAs(UnmanagedType.Interface)] [In] UiScrapeOptions pOptions);

        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiRegion FindString([MarshalAs(UnmanagedType.BStr)] [In] string bstrText, [In] int nOccurence, [MarshalAs(UnmanagedType.Interface)] [In] UiScrapeOptions pOptions);

        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MatchSelector([MarshalAs(UnmanagedType.BStr)] [In] string bstrSelector, [In] bool matchChildren);

        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode DragAndDrop([In] int x, [In] int y, [MarshalAs(UnmanagedType.Interface)] [In] UiNode pTargetNode, [In] int targetX, [In] int targetY);

        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiSelectionResult GetFocus();

        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode SetFocus();

        /// <summary>
        /// The native method still returns an HRESULT. With no managed return value, an exception
        /// is the only sign that waiting failed.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitDisappear();

        /// <summary>
        /// FromScreenRegion is declared after WaitDisappear. Its vtable slot follows
        /// WaitDisappear's, despite its lower DispId.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode FromScreenRegion([MarshalAs(UnmanagedType.Interface)] [In] UiRegion pVal);

        /// <summary>
        /// The screenshot result comes back as a single BSTR copied into a managed string, whatever
        /// its content format.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TakeScreenshot([MarshalAs(UnmanagedType.Interface)] [In] UiScreenshotOptions options);

        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowCaret();

        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideCaret();

        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiRegion GetCaretPos();

        /// <summary>
        /// ppResult is a ref interface parameter, so it is marshaled both ways. The caller's
        /// current reference goes in, possibly null, and the reference native code writes replaces
        /// it. This is the only way the result comes back, since the method has no return value.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Child([MarshalAs(UnmanagedType.BStr)] string bstrSelector, [MarshalAs(UnmanagedType.Interface)] ref UiNode ppResult);

        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode ExpandClippingRegion(UiDirection direction);

        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode Clone();

        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode BringIntoView();

        /// <summary>
        /// The world argument defaults to ExtensionWorld at compile time. Both strings cross as
        /// BSTRs, and the returned BSTR is copied and freed by the marshaler.
        /// </summary>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string InjectAndRunJS([MarshalAs(UnmanagedType.BStr)] [In] string bstrCode, [MarshalAs(UnmanagedType.BStr)] [In] string bstrInputText, [In] UiInjectJsExecutionWorld world = UiInjectJsExecutionWorld.ExtensionWorld);

        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiDataScrapingResult ExtractData([MarshalAs(UnmanagedType.BStr)] [In] string bstrInputXml);

        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRelativeSelector([MarshalAs(UnmanagedType.Interface)] [In] UiNode pNode);

        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode FromRelativePoint([In] int x, [In] int y, [In] UiRelativeTo relTo, [In] UiElementPurpose UiElementPurpose);

        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiSelectionResult FromFocus();

        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopCurrentOperation();

        /// <summary>
        /// Percentage defaults to 0 for recompiled C# callers. The capitalized parameter name
        /// matters only to late-bound callers that use named arguments.
        /// </summary>
        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode Scroll([In] UiInputMethod inputMethod, [In] UiScrollType scrollType, [In] UiDirection direction, [In] int Percentage = 0);

        [DispId(76)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode MouseWheel([In] int dx, [In] int dy, [In] UiInputMethod inputMethod, [In] UiDirection direction, [In] int distance, [In] UiCursorMotionType cursorMotionType, [In] int cursorMotionDurationMs);

        /// <summary>
        /// skipWnds crosses as a SAFEARRAY of VT_I4, so each element is a signed 32-bit integer. An
        /// empty managed array still produces a zero-length SAFEARRAY, while null produces a null
        /// SAFEARRAY pointer.
        /// </summary>
        [DispId(77)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode FromScreenPoint2([In] int x, [In] int y, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] [In] int[] skipWnds);

        [DispId(79)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiSearchResult FindSimilarElements([In] UiFindScope scope, [MarshalAs(UnmanagedType.BStr)] [In] string nodeID, [In] double minMatchRatio, [In] int maxResults);

        /// <summary>
        /// args becomes a SAFEARRAY of VARIANTs, and each element is converted according to its own
        /// runtime type. The result comes back as one VARIANT handled like Get's return value.
        /// </summary>
        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object InvokeActiveX([MarshalAs(UnmanagedType.BStr)] [In] string methodName, ActiveXInvokeMethod method, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] [In] object[] args);

        /// <summary>
        /// The two arrays use different element types. coverWindows is signed VT_I4 and coverPids
        /// is unsigned VT_UI4, each matching its managed element type. Changing one side without
        /// the other breaks marshaling.
        /// </summary>
        [DispId(81)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        UiVisibilityLevel GetXRayVisibility([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] [In] int[] coverWindows, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI4)] [In] uint[] coverPids);

        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiBrowserBlockedByDialogResult IsBrowserBlockedByADialog();

        [DispId(83)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsElevated();

        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        string[] GetSelectorAttributeNames();

        /// <summary>
        /// Each input node must be reachable through IDispatch, because the array is a SAFEARRAY of
        /// VT_DISPATCH. The returned VARIANT array's length and order are set by native code, not
        /// checked here.
        /// </summary>
        [DispId(85)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        object[] GetAttributeForNodes([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)] [In] UiNode[] inputNodes, [MarshalAs(UnmanagedType.BStr)] [In] string attributeName);

        /// <summary>
        /// Input and output are both SAFEARRAYs of dispatch pointers. Each returned element is
        /// wrapped in its own runtime callable wrapper.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiScrapeResult[] ScrapeMultipleNodes([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)] [In] UiNode[] inputNodes, [MarshalAs(UnmanagedType.Interface)] [In] UiScrapeOptions scrapeOptions);

        /// <summary>
        /// The column descriptors travel as VT_DISPATCH elements, so each descriptor must expose
        /// IDispatch, like the node arrays above.
        /// </summary>
        [DispId(87)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiDataScrapingMetadata ExtractMetadata([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)] [In] UiDataScrapingColumnDescriptor[] uiColumnDescriptors);

        [DispId(88)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSamplePartOfANewColumn([MarshalAs(UnmanagedType.Interface)] [In] UiNode sampleNode, [MarshalAs(UnmanagedType.Interface)] [In] UiDataScrapingColumnDescriptor uiColumnDescriptor);

        [DispId(89)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MatchTopTags([MarshalAs(UnmanagedType.BStr)] [In] string bstrSelector);

        [DispId(90)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiInjectAndRunDotNetResponse InjectAndRunDotNet([MarshalAs(UnmanagedType.Interface)] [In] UiInjectAndRunDotNetRequest request);

        /// <summary>
        /// argNames and argValues are separate SAFEARRAYs of BSTR. Marshaling does not check that
        /// their lengths match or pair them up; that is left to native code.
        /// </summary>
        [DispId(91)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SimulateEvent([In] UiSimulateEventType eventType, [MarshalAs(UnmanagedType.BStr)] [In] string eventName, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] [In] string[] argNames, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] [In] string[] argValues);

        [DispId(92)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiApplicationWindowsResponse GetApplicationWindows([MarshalAs(UnmanagedType.Interface)] [In] UiApplicationWindowsFilter filter);

        [DispId(93)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode FindParentTable();

        /// <summary>
        /// As in SimulateEvent, selectors and minMatchRatios are independent arrays. Equal lengths
        /// are not enforced on the managed side, and the returned doubles come back as a VT_R8
        /// SAFEARRAY.
        /// </summary>
        [DispId(94)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)]
        double[] MatchSelectors([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] [In] string[] selectors, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] [In] double[] minMatchRatios);

        /// <summary>
        /// Requests and results are both dispatch arrays, so a batch of searches crosses the COM
        /// boundary in one call rather than one call per request.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiSearchResult[] Search([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)] [In] UiSearchRequest[] requests);

        [DispId(96)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiScrapeOptions GetRecommendedScrapeOptions([MarshalAs(UnmanagedType.Interface)] [In] UiScrapeOptions userOptions);

        [DispId(97)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        UiRemoteExtension GetRemoteExtensionType();

        [DispId(99)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TaskMiningInfoFromPoint([In] int screenX, [In] int screenY, [MarshalAs(UnmanagedType.Interface)] [In] UiTaskMiningOptions options);

        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TaskMiningInfoFromFocus([MarshalAs(UnmanagedType.Interface)] [In] UiTaskMiningOptions options);

        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode SendSapVKey([In] int vKey);

        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNodePath([MarshalAs(UnmanagedType.Interface)] [In] UiNode pNode);

        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode FromScreenRegion2([MarshalAs(UnmanagedType.Interface)] [In] UiRegion pVal, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] [In] int[] skipWnds);

        /// <summary>
        /// All five results come back through out parameters, and nothing flows in through them.
        /// The runtime builds managed strings and arrays from whatever native code writes. A null
        /// SAFEARRAY pointer becomes a null array.
        /// </summary>
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetWhereClause([MarshalAs(UnmanagedType.Interface)] [In] UiNode childNode, [MarshalAs(UnmanagedType.BStr)] out string targetColumn, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] columns0, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] columns1, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] hintColumns, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] hintValues);

        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode SelectFromWhereClause([MarshalAs(UnmanagedType.BStr)] [In] string targetColumn, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] [In] string[] conditionColumns, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] [In] string[] conditionValues);

        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFriendlyName();

        [DispId(107)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiAttributeInfo[] GetAllAttributes();

        /// <summary>
        /// GetAncestryInfo and GetAncestryInfo_UiEx have identical signatures but separate slots
        /// and DispIds. Swapping their declaration order would silently call the other method.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAncestryInfo([MarshalAs(UnmanagedType.BStr)] out string out_pbstrJsonHierarchy, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] out object[] out_psarNodeInfos);

        [DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAncestryInfo_UiEx([MarshalAs(UnmanagedType.BStr)] out string out_pbstrJsonHierarchy, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] out object[] out_psarNodeInfos);

        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        UiWndState GetWindowState();

        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiTelemetryData GetTelemetryData();

        [DispId(113)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RunJS([MarshalAs(UnmanagedType.BStr)] [In] string scriptName, [MarshalAs(UnmanagedType.BStr)] [In] string inputArgs);

        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SerializeNode();

        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode DeserializeNode([MarshalAs(UnmanagedType.BStr)] [In] string json);

        /// <summary>
        /// The event list comes back only through the out parameter, because the method itself is
        /// void.
        /// </summary>
        [DispId(116)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAvailableNativeEventsList([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)] out UiNativeEvent[] pEvents);

        [DispId(117)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode FindTreeContainer();

        [DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode FindTreeNodeContainer();

        [DispId(119)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Tree_GetNodePath([MarshalAs(UnmanagedType.Interface)] [In] UiNode pTreeNode);

        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        string[] Tree_GetAllPaths();

        [DispId(121)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Tree_ExpandPath([MarshalAs(UnmanagedType.BStr)] [In] string nodePath);

        [DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsInitialized();

        [DispId(123)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode FrameParent();

        /// <summary>
        /// nativeSelectionOnly defaults to false here and in the next four methods. Those defaults
        /// apply only to C# callers at compile time.
        /// </summary>
        [DispId(124)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        string[] GetAllItems([In] bool nativeSelectionOnly = false);

        [DispId(125)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        string[] GetSelectedItems([In] bool nativeSelectionOnly = false);

        [DispId(126)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectedItem([In] bool nativeSelectionOnly = false);

        /// <summary>
        /// items crosses as a SAFEARRAY of BSTR. clearSelection has no default and must always be
        /// passed.
        /// </summary>
        [DispId(127)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode SelectItems([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] [In] string[] items, [In] bool clearSelection, [In] bool nativeSelectionOnly = false);

        [DispId(128)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode SelectItem([MarshalAs(UnmanagedType.BStr)] [In] string item, [In] bool nativeSelectionOnly = false);

        /// <summary>
        /// Both selector parts come back as out BSTRs, each copied into a managed string.
        /// </summary>
        [DispId(129)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSplitSelector([MarshalAs(UnmanagedType.BStr)] out string windowSelector, [MarshalAs(UnmanagedType.BStr)] out string childSelector);

        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiNode[] GetAllColumns();

        /// <summary>
        /// checkElementValidAndReady defaults to true at compile time. The request enum goes as its
        /// underlying integer, and JSON travels both ways as BSTRs.
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExecuteBrowserDriverRequest([In] UiBrowserDriverRequest request, [MarshalAs(UnmanagedType.BStr)] [In] string inputJson, [In] bool checkElementValidAndReady = true);

        /// <summary>
        /// The SAFEARRAY of VT_I4 is read directly into ActionType values. An integer with no named
        /// member still appears in the array as an unnamed enum value.
        /// </summary>
        [DispId(132)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)]
        ActionType[] GetSupportedActions();

        [DispId(133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiDomNode GetDOM([In] UiDomStrategy strategy);

        /// <summary>
        /// This method both returns an array and writes an out string. Natively, the out BSTR
        /// pointer comes before the retval pointer in the argument list.
        /// </summary>
        [DispId(134)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        object[] GetAncestryInfoWithSelectorConstraints([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)] [In] UiNode[] topDownHierarchyConstraint, [MarshalAs(UnmanagedType.BStr)] [In] string selectorStringConstraint, [In] UiAncestryInfoFlags ancestryFlags, [MarshalAs(UnmanagedType.BStr)] out string out_ancestryInfoJson);

        [DispId(135)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiBrowserBlockedByModalResult IsBrowserBlockedByAModal();

        [DispId(136)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiAncestryInfoResult[] GetBulkAncestryInfo([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)] [In] UiAncestryInfoRequest[] requests);

        /// <summary>
        /// The int comes back through the retval pointer like any other return value, and a failing
        /// HRESULT throws instead.
        /// </summary>
        [DispId(137)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ComputeSelectorIndex([MarshalAs(UnmanagedType.Interface)] [In] UiComputeSelectorIndexRequest request);

        [DispId(138)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiBrowserDialogScopeSetupResponse BrowserDialogScopeSetup([MarshalAs(UnmanagedType.Interface)] [In] UiBrowserDialogScopeSetupRequest request);

        [DispId(139)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiBrowserDialogScopeCheckResponse BrowserDialogScopeCheck([MarshalAs(UnmanagedType.Interface)] [In] UiBrowserDialogScopeCheckRequest request);

        [DispId(140)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiBrowserDialogScopeTeardownResponse BrowserDialogScopeTeardown([MarshalAs(UnmanagedType.Interface)] [In] UiBrowserDialogScopeTeardownRequest request);

        [DispId(141)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MatchTag([MarshalAs(UnmanagedType.BStr)] [In] string tag);

        [DispId(142)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNodeTreeInfo ExtractNodeTreeInfo([MarshalAs(UnmanagedType.Interface)] [In] UiNodeTreeInfoOptions options);

        [DispId(143)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiBrowserFilePickerScopeSetupResponse BrowserFilePickerScopeSetup([MarshalAs(UnmanagedType.Interface)] [In] UiBrowserFilePickerScopeSetupRequest request);

        [DispId(144)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiBrowserFilePickerScopeCheckResponse BrowserFilePickerScopeCheck([MarshalAs(UnmanagedType.Interface)] [In] UiBrowserFilePickerScopeCheckRequest request);

        [DispId(145)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiBrowserFilePickerScopeTeardownResponse BrowserFilePickerScopeTeardown([MarshalAs(UnmanagedType.Interface)] [In] UiBrowserFilePickerScopeTeardownRequest request);

        /// <summary>
        /// GetChildrenCount and GetChildren are separate native calls. The count and the array are
        /// not read atomically.
        /// </summary>
        [DispId(146)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetChildrenCount();

        [DispId(147)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiNode[] GetChildren();

        /// <summary>
        /// Each property getter takes a vtable slot after GetChildren, with strategy first and
        /// visibility second, because they are declared last. Members added above them shift these
        /// slots. The enum values come back as their underlying 32-bit integers.
        /// </summary>
        UiSelectorStrategy strategy { get; }
        UiVisibilityLevel visibility { get; }
    }
}
