/*
 * Declares managed bindings for COM classes of the driver and the enums their methods and callers
 * exchange. Each ComImport class carries a CLSID in its Guid, so constructing it with new asks COM
 * to create that registered object. Its extern methods have no managed body, and the runtime
 * forwards every call to the matching interface member of that object, converting BSTR strings,
 * SAFEARRAYs and interface pointers as the MarshalAs attributes direct. The browser class also
 * exposes a Cancel event wired through COM connection points. The enums are plain integer sets,
 * most with positional values, so member order fixes their numbers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UiPath
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated for COM, so the type is
    /// reached only through the interfaces it lists. FCanCreate marks it as creatable by clients.
    /// </summary>
    [ComImport]
    [Guid("E5B2F09E-1536-4B67-AB4E-A7FDCF02031D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class UiApplicationWindowsFilterClass : IUiApplicationWindowsFilter, UiApplicationWindowsFilter
    {
        /// <summary>
        /// InternalCall with extern means there is no managed code here: the call goes to the COM
        /// object's implementation, with the process name passed as a BSTR. The DispId must equal
        /// the number the COM class gives this member, because late-bound callers use it in place
        /// of the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void AddChildProcess([In] [MarshalAs(UnmanagedType.BStr)] string bstrProcessName);
    }

    /// <summary>
    /// The ComSourceInterfaces string lists source interface names, each ended by a null character,
    /// with an extra null closing the list. Here it names one interface, IUiNodeEvents, whose
    /// events surface through IUiNodeEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("EA5E2583-0D30-48BE-9EDB-47B2235ACD10")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("UiPath.IUiNodeEvents\x0\x0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UiBrowserClass : IUiBrowser, UiBrowser, IUiNodeEvents_Event
    {
        /// <summary>
        /// Subscribing connects the handler to the COM object's IUiNodeEvents connection point, so
        /// it runs when the object raises Cancel. The extern accessors have no managed body.
        /// </summary>
        public virtual extern event IUiNodeEvents_CancelEventHandler Cancel;
        /// <summary>
        /// Like most navigation calls below, this returns an IUiBrowser interface pointer instead
        /// of void. Whether that is the same object as the receiver is decided by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser Navigate([In] [MarshalAs(UnmanagedType.BStr)] string bstrURL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser Refresh();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser Stop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser GoHome();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser GoBack();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser GoForward();

        /// <summary>
        /// FHidden keeps this member out of type-library listings, but managed code can still call
        /// it. The timeout crosses as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser WaitPage([In] int timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser Activate();

        /// <summary>
        /// The bool result crosses COM as a VARIANT_BOOL, the default for bool on COM interfaces.
        /// The argument is passed as an interface pointer to compare against.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IUiBrowser pCompareTo);

        /// <summary>
        /// Dispatch IDs are not contiguous here or later in the class. Each one only has to equal
        /// the number the COM class defines, so they must not be renumbered to close the gaps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser Find([In] [MarshalAs(UnmanagedType.BStr)] string bstrSelector);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void StopCurrentOperation();

        /// <summary>
        /// The returned BSTR is copied into a managed string, and the marshaler then frees the
        /// unmanaged copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBrowserData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void SetBrowserData([In] [MarshalAs(UnmanagedType.BStr)] string browserData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser AttachDebugger();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser DetachDebugger();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern bool SupportsDebugger();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBrowserExePath();

        /// <summary>
        /// The format is passed as its underlying integer value, and the result comes back as a
        /// BSTR converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TakeScreenShotFullPage([In] UiScreenshotFormat uiFormat, [In] int waitForPageTimeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern bool IsBrowserRunning();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern bool IsBrowserExtensionInstalled();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser StartWebRequestMonitoring();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser StopWebRequestMonitoring();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern bool AnyWebRequestsInFlight();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUiBrowser OpenTab([In] [MarshalAs(UnmanagedType.BStr)] string bstrURL);
    }

    /// <summary>
    /// Cancel is 0, so default(UiBrowserDialogResponse) and any unset field read as Cancel.
    /// </summary>
    public enum UiBrowserDialogResponse
    {
        Cancel,
        OK,
    }

    /// <summary>
    /// Values are distinct bits, so dialog kinds can be combined: Alerts | Prompts is 1 + 4 = 5.
    /// Without a Flags attribute, ToString on 5 prints "5" rather than the member names.
    /// </summary>
    public enum UiBrowserDialogScopeDialogTypes
    {
        Alerts = 1,
        Confirms = 2,
        Prompts = 4,
    }

    /// <summary>
    /// Values are positional: SetupFailure is 0 and Success is 3. A zero or default value therefore
    /// reads as a setup failure, not success, and reordering members shifts every later number.
    /// </summary>
    public enum UiBrowserDialogScopeRetCode
    {
        BrowserDialogScopeRetCodeSetupFailure,
        BrowserDialogScopeRetCodeCheckFailure,
        BrowserDialogScopeRetCodeTeardownFailure,
        BrowserDialogScopeRetCodeSuccess,
        BrowserDialogScopeRetCodeNotImplemented,
        BrowserDialogScopeRetCodeDebuggerAttachFailed,
        BrowserDialogScopeRetCodeTabBlockedByDialog,
        BrowserDialogScopeRetCodeTabLoading,
    }

    /// <summary>
    /// Values run 0 through 8 in declaration order, so inserting a member renumbers everything that
    /// follows it.
    /// </summary>
    public enum UiBrowserDriverRequest
    {
        ToggleBlurEventsInTab,
        RouteEventsToMainFrame,
        ReplayEventInMainFrame,
        IsCoveredByPopup,
        GetReliableElement,
        LoadScript,
        ExecuteScript,
        DetachBrowserExtensionDebugger,
        Force_DetachBrowserExtensionDebugger,
    }

    /// <summary>
    /// The first six members have the same names and numbers as the dialog scope codes, with
    /// Success at 3. FileURLsAccessRequired, which has no counterpart there, is 6.
    /// </summary>
    public enum UiBrowserFilePickerScopeRetCode
    {
        BrowserFilePickerScopeRetCodeSetupFailure,
        BrowserFilePickerScopeRetCodeCheckFailure,
        BrowserFilePickerScopeRetCodeTeardownFailure,
        BrowserFilePickerScopeRetCodeSuccess,
        BrowserFilePickerScopeRetCodeNotImplemented,
        BrowserFilePickerScopeRetCodeDebuggerAttachFailed,
        BrowserFilePickerScopeRetCodeFileURLsAccessRequired,
    }

    /// <summary>
    /// Each option other than NO_FLAGS is one bit, so options combine by OR: PRIVATE | NEW_WINDOW
    /// is 2 + 8 = 10. The enum has no Flags attribute, so ToString on such a combination prints the
    /// number.
    /// </summary>
    public enum UiBrowserFlags
    {
        UI_BROWSER_NO_FLAGS = 0,
        UI_BROWSER_DEFAULT_SESSION = 1,
        UI_BROWSER_PRIVATE = 2,
        UI_BROWSER_HEADLESS = 4,
        UI_BROWSER_NEW_WINDOW = 8,
        UI_BROWSER_NEW_BACKGROUND_TAB = 16,
        UI_BROWSER_NEW_FOREGROUND_TAB = 32,
        UI_BROWSER_USE_WEBDRIVER = 64,
        UI_BROWSER_USE_DEVTOOLS = 128,
    }

    /// <summary>
    /// Without explicit values, the main names count up from 0: IE is 0, CHROME is 2, SAFARI is 11
    /// and INVALID is 12.
    /// </summary>
    public enum UiBrowserName
    {
        UI_BROWSER_NAME_IE,
        UI_BROWSER_NAME_FF,
        UI_BROWSER_NAME_CHROME,
        UI_BROWSER_NAME_CHROMIUM_EDGE,
        UI_BROWSER_NAME_CHROMIUM_BRAVE,
        UI_BROWSER_NAME_CHROMIUM_VIVALDI,
        UI_BROWSER_NAME_EDGE,
        UI_BROWSER_NAME_UIPATH_MOBILE_BROWSER,
        UI_BROWSER_NAME_CUSTOM,
        UI_BROWSER_NAME_CEF_SHARP_EMBEDDED,
        UI_BROWSER_NAME_WEB_WIDGET_NATIVE,
        UI_BROWSER_NAME_SAFARI,
        /// <summary>
        /// The explicit legacy Edge members below take 13 and 14. A new name added before INVALID
        /// would push INVALID to 13, where it would share a value with MicrosoftEdgeLegacyNewTab.
        /// </summary>
        UI_BROWSER_NAME_INVALID,
        // The same browsers under the names that the recorder plugins and the driver library use.
        InternetExplorer = UI_BROWSER_NAME_IE, UiiExplorer = UI_BROWSER_NAME_IE,
        Firefox = UI_BROWSER_NAME_FF, UiiFirefox = UI_BROWSER_NAME_FF,
        GoogleChrome = UI_BROWSER_NAME_CHROME, UiiChrome = UI_BROWSER_NAME_CHROME,
        MicrosoftEdgeChromium = UI_BROWSER_NAME_CHROMIUM_EDGE, UiiChromiumEdge = UI_BROWSER_NAME_CHROMIUM_EDGE,
        UiiChromiumBrave = UI_BROWSER_NAME_CHROMIUM_BRAVE, UiiChromiumVivaldi = UI_BROWSER_NAME_CHROMIUM_VIVALDI,
        MicrosoftEdge = UI_BROWSER_NAME_EDGE, UiiEdge = UI_BROWSER_NAME_EDGE,
        UiiUiPathMobileBrowser = UI_BROWSER_NAME_UIPATH_MOBILE_BROWSER, UiiCustom = UI_BROWSER_NAME_CUSTOM,
        UiiCefSharpEmbedded = UI_BROWSER_NAME_CEF_SHARP_EMBEDDED, UiiWebWidgetNative = UI_BROWSER_NAME_WEB_WIDGET_NATIVE,
        UiiSafari = UI_BROWSER_NAME_SAFARI,
        /// <summary>
        /// The legacy Edge new-tab pages have no UI_BROWSER_NAME_* value: they follow INVALID.
        /// </summary>
        MicrosoftEdgeLegacyNewTab = 13, MicrosoftEdgeLegacyNewTabNonContent = 14,
    }

    /// <summary>
    /// Numbering differs from UiBrowserName: Chrome is 3 here but 2 there, and 0 here means
    /// invalid. A cast between the two enums therefore does not map a browser to the same browser.
    /// </summary>
    public enum UiBrowserType
    {
        BrowserTypeInvalid = 0,
        BrowserTypeInternetExplorer = 1,
        BrowserTypeFirefox = 2,
        BrowserTypeChrome = 3,
        BrowserTypeChromiumEdge = 4,
        BrowserTypeChromiumBrave = 5,
        BrowserTypeChromiumVivaldi = 6,
        BrowserTypeUiPathMobileBrowser = 7,
        BrowserTypeCustom = 8,
        BrowserTypeCefSharpEmbedded = 9,
        BrowserTypeWebWidgetNative = 10,
        BrowserTypeChromiumCustom = 11,
        BrowserTypeSafari = 12,
        /// <summary>
        /// Count equals the number of values before it, 0 through 12. Adding a type means raising
        /// Count so it stays one past the last value.
        /// </summary>
        BrowserTypeCount = 13,
    }

    /// <summary>
    /// Uses the same interop pattern: no managed bodies, and each call is forwarded by DispId to
    /// the COM object's IUiCenturaBridge implementation.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("163C8810-476D-42C5-831C-8F8B967D248D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class UiCenturaBridgeClass : IUiCenturaBridge, UiCenturaBridge
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void ResetSelection();

        /// <summary>
        /// The index crosses as an int and the bool as a VARIANT_BOOL. How the bool affects index
        /// counting is decided by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void ClickColumnHeader([In] int columnIndex, [In] bool onlyVisibleColumns);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void DoubleClick();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetColumnTitle([In] int columnIndex, [In] bool onlyVisibleColumns);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCellText([In] int rowIndex, [In] int columnIndex, [In] bool onlyVisibleCells);

        /// <summary>
        /// Both arguments cross as plain ints, and the bool result comes back as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern bool LoadMoreData([In] int timeoutMs, [In] int sleepTimeMs);

        /// <summary>
        /// The two out strings are BSTRs allocated by the callee. The marshaler copies each into a
        /// managed string and frees it, and this happens alongside the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern bool QueryCheckBoxColumn([In] int columnIndex, [In] bool onlyVisibleColumns, [MarshalAs(UnmanagedType.BStr)] out string checkedValue, [MarshalAs(UnmanagedType.BStr)] out string uncheckedValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool QueryRowModified([In] int rowIndex, [In] bool onlyVisibleRows);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void Scroll([In] int rowIndex, [In] int columnIndex, [In] bool onlyVisibleCells);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void SelectColumn([In] int columnIndex, [In] bool onlyVisibleColumns, [In] bool clearExistingSelection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void SelectRow([In] int rowIndex, [In] bool onlyVisibleRows, [In] bool clearExistingSelection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void SetFocusCell([In] int rowIndex, [In] int columnIndex, [In] bool onlyVisibleCells);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void SetFocusRow([In] int rowIndex, [In] bool onlyVisibleRows);

        /// <summary>
        /// All three strings are passed in as BSTRs, and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void AppendCheckboxColumn([In] [MarshalAs(UnmanagedType.BStr)] string columnTitle, [In] [MarshalAs(UnmanagedType.BStr)] string checkedValue, [In] [MarshalAs(UnmanagedType.BStr)] string uncheckedValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void AppendStringColumn([In] [MarshalAs(UnmanagedType.BStr)] string columnTitle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void EnableWindow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void HideColumn([In] int visibleColumnIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void PasteRows();
    }

    /// <summary>
    /// UI_CLICK_SINGLE is 0, so it is what an unset value means. UI_HOVER is 4.
    /// </summary>
    public enum UiClickType
    {
        UI_CLICK_SINGLE,
        UI_CLICK_DOUBLE,
        UI_CLICK_DOWN,
        UI_CLICK_UP,
        UI_HOVER,
    }

    /// <summary>
    /// INSTANT is 0 and is therefore the default; SMOOTH is 1.
    /// </summary>
    public enum UiCursorMotionType
    {
        UI_CURSOR_MOTION_INSTANT,
        UI_CURSOR_MOTION_SMOOTH,
    }

    /// <summary>
    /// The sample-cell methods take UiNode interface pointers. The element type of the returned
    /// array is decided by the COM side, so callers must cast each element.
    /// </summary>
    [Guid("1FE1B7BF-D0EB-4DA6-BB97-A902151E15D4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class UiDataScrapingColumnDescriptorClass : IUiDataScrapingColumnDescriptor, UiDataScrapingColumnDescriptor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void AddSampleCell([In] [MarshalAs(UnmanagedType.Interface)] UiNode pNode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void RemoveSampleCell([In] [MarshalAs(UnmanagedType.Interface)] UiNode pNode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void AddColumnDataRecord([In] [MarshalAs(UnmanagedType.BStr)] string bstrAttribute, [In] [MarshalAs(UnmanagedType.BStr)] string bstrColumnName);

        /// <summary>
        /// The SAFEARRAY of VARIANTs arrives as object[], so each element needs a cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        public virtual extern object[] GetSampleCells();
    }

    /// <summary>
    /// Container nodes come back as interface pointers and metadata as BSTR strings. The three bool
    /// results cross as VARIANT_BOOL.
    /// </summary>
    [Guid("9633CF61-D301-4493-AB8E-783D5A36E322")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class UiDataScrapingMetadataClass : IUiDataScrapingMetadata, UiDataScrapingMetadata
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UiNode GetContainer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMetadata();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool HasNativeTableContainer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UiNode GetNativeTableContainer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNativeTableMetadata();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool GetIsSapWebTableFlag();
    }

    [Guid("02E6EA30-7B1B-4AE3-BA65-1BAF2B794A39")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class UiDataScrapingResultClass : IUiDataScrapingResult, UiDataScrapingResult
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int GetColumnCount();

        /// <summary>
        /// The SAFEARRAY of VT_DISPATCH pointers arrives typed as UiNode[], with each element
        /// wrapping one COM object. The column number is passed as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        public virtual extern UiNode[] GetColumn([In] int colNo);
    }

    /// <summary>
    /// Values run 0 to 3 in the order left, top, right, bottom.
    /// </summary>
    public enum UiDirection
    {
        UI_LEFT,
        UI_TOP,
        UI_RIGHT,
        UI_BOTTOM,
    }

    /// <summary>
    /// The only member is 1, so default(UiDomStrategy), which is 0, matches no named member.
    /// </summary>
    public enum UiDomStrategy
    {
        UiAutomation = 1,
    }

    /// <summary>
    /// Values are 0, 1 and 2 and are not bits: DNAD_IN | DNAD_OUT gives 1, which is DNAD_OUT, not
    /// DNAD_IN_OUT.
    /// </summary>
    public enum UiDotNetArgumentDirection
    {
        DNAD_IN,
        DNAD_OUT,
        DNAD_IN_OUT,
    }

    /// <summary>
    /// This is the single member, with value 0, which is also the default.
    /// </summary>
    public enum UiDriverDependency
    {
        AppSignatures,
    }

    /// <summary>
    /// Values are explicit, 0 through 11, so reordering members keeps their numbers. A new member
    /// needs a value of its own that does not repeat one of these.
    /// </summary>
    public enum UiElementPurpose
    {
        UI_PURPOSE_DEFAULT = 0,
        UI_PURPOSE_GET_TEXT = 1,
        UI_PURPOSE_WINDOW_ONLY = 2,
        UI_PURPOSE_SELECT_ITEM = 3,
        UI_PURPOSE_ACTIVEX = 4,
        UI_PURPOSE_CHECK = 5,
        UI_PURPOSE_CLICK = 6,
        UI_PURPOSE_DATA_SCRAPE = 7,
        UI_PURPOSE_WRITE_TEXT = 8,
        UI_PURPOSE_CLICK_TRIGGER = 9,
        UI_PURPOSE_KEY_PRESS_TRIGGER = 10,
        UI_PURPOSE_NATIVE_TRIGGER = 11,
    }
}
