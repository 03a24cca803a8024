/*
 * Declares managed bindings for COM classes and enumerations: each class marked ComImport is
 * backed by a COM object created from its Guid, and the runtime supplies every extern member by
 * forwarding the call through the interfaces the class lists. The enums give names to the integers
 * passed to and returned from those calls, such as search and selection result codes, selector
 * strategies and option flags. Results come back as COM interfaces such as UiNode,
 * UiSelectionResult and arrays of UiNodeSearchResult, which callers query further.
 * UiSelectionSessionClass also raises mouse and keyboard events through a COM event source.
 */
namespace UiPath
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// FCanCreate lets `new` create the object from the Guid below, and ClassInterfaceType.None
    /// means no class interface is generated, so callers reach members only through the interfaces
    /// listed after the colon.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("5869110F-4E51-4820-AE98-CCD6CD1489E3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class UiSapSdkEventClass : IUiSapSdkEvent, UiSapSdkEvent
    {
        
        /// <summary>
        /// The runtime converts the returned SAFEARRAY of BSTR into a managed string array, and
        /// DispId 2 is the dispatch id used when this is called through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
        public virtual extern string[] GetSapSdkLogs();

        /// <summary>
        /// Both properties are read-only, so the event's kind and technology come from the COM
        /// object and cannot be set from managed code.
        /// </summary>
        public virtual extern UiSapSdkEventType type { get; }
        public virtual extern UiSapSdkTechnology technology { get; }
    }
    
    /// <summary>
    /// The default value 0 is INVALID, so an unset field of this type does not read as a real event
    /// kind. The named aliases share values with the prefixed members: ForwardSapSdkLogs is 1 and
    /// NotifyTechnologyAccess is 2.
    /// </summary>
    public enum UiSapSdkEventType
    {
        UI_SAP_SDK_EVENT_TYPE_INVALID = 0,
        UI_SAP_SDK_EVENT_TYPE_FORWARD_LOGS = 1,
        UI_SAP_SDK_EVENT_TYPE_NOTIFY_ACCESS = 2,
        ForwardSapSdkLogs = UI_SAP_SDK_EVENT_TYPE_FORWARD_LOGS,
        NotifyTechnologyAccess = UI_SAP_SDK_EVENT_TYPE_NOTIFY_ACCESS,
    }
    
    /// <summary>
    /// INVALID is -1 and SapGui is 0, so default(UiSapSdkTechnology) reads as SapGui rather than as
    /// invalid.
    /// </summary>
    public enum UiSapSdkTechnology
    {
        UI_SAP_SDK_TECHNOLOGY_INVALID = -1,
        UI_SAP_SDK_TECHNOLOGY_SAPWINGUI = 0,
        SapGui = UI_SAP_SDK_TECHNOLOGY_SAPWINGUI,
    }
    
    /// <summary>
    /// Values 11 through 34 are not named here, so a cast integer in that range is still a legal
    /// value of the enum but matches no member.
    /// </summary>
    public enum UiSapVKey
    {
        UI_SAP_VKEY_ENTER = 0,
        UI_SAP_VKEY_F1 = 1,
        UI_SAP_VKEY_F2 = 2,
        UI_SAP_VKEY_F3 = 3,
        UI_SAP_VKEY_F4 = 4,
        UI_SAP_VKEY_F5 = 5,
        UI_SAP_VKEY_F6 = 6,
        UI_SAP_VKEY_F7 = 7,
        UI_SAP_VKEY_F8 = 8,
        UI_SAP_VKEY_F9 = 9,
        UI_SAP_VKEY_F10 = 10,
        UI_SAP_VKEY_EXPAND_ROW = 35,
    }
    
    /// <summary>
    /// Acts as a bag of options keyed by attribute name: Set stores a value under a name, and Get
    /// reads it back.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B6B206DC-A080-45A1-889D-C22C720034FF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class UiScrapeOptionsClass : IUiScrapeOptions, UiScrapeOptions
    {
        
        /// <summary>
        /// The attribute value comes back as a VARIANT, marshaled to object, so the caller must
        /// cast it to the expected type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Get([In, MarshalAs(UnmanagedType.BStr)] string bstrAttr);
        
        /// <summary>
        /// attrVal is sent as a VARIANT, so any type COM can put in a VARIANT may be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Set([In, MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In, MarshalAs(UnmanagedType.Struct)] object attrVal);
    }
    
    public enum UiScrapingMethod
    {
        UI_AUTOMATIC = 0,
        UI_NATIVE = 1,
        UI_FULLTEXT = 2,
        UI_OCR = 3,
    }
    
    public enum UiScreenshotCaptureMode
    {
        ScreenshotCaptureModeWindow = 0,
        ScreenshotCaptureModeScreenArea = 1,
    }
    
    public enum UiScreenshotFormat
    {
        ScreenshotFormatPng = 0,
        ScreenshotFormatJpeg = 1,
        /// <summary>
        /// The last member is a count of the formats above it and not a format itself, since the
        /// two real formats use values 0 and 1.
        /// </summary>
        ScreenshotFormatScreenShotFormatsCount = 2,
    }
    
    public enum UiScrollType
    {
        Line = 0,
        Page = 1,
        Complete = 2,
        Percentage = 3,
        IntoView = 4,
    }
    
    [Guid("5DCB617D-FC4C-4F17-BCB7-ED33BF75454E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class UiSearchResultClass : IUiSearchResult, UiSearchResult
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern bool HasResults();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool HasError();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern UiSearchResultCode GetResultCode();
        
        /// <summary>
        /// Each call returns a new managed array converted from a SAFEARRAY of IDispatch pointers,
        /// and each element is cast to UiNodeSearchResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)]
        public virtual extern UiNodeSearchResult[] GetNodeResults();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UiNode GetFirstNode();
        
        /// <summary>
        /// The return is marshaled as a VT_ERROR code and handed back as an int, and the out
        /// parameter receives a BSTR string from the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Error)]
        public virtual extern int GetErrorMsgCode([MarshalAs(UnmanagedType.BStr)] out string out_errorMsgArgsJson);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool GetErrorForcedRetry();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)]
        public virtual extern UiNodeSearchResult[] GetFoundAncestors();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)]
        public virtual extern UiNodeSearchResult[] GetClosestMatches();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int GetFailedSelectorTagIndex();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int GetAncestorLevelCount();
        
        /// <summary>
        /// tagLevel is an index into the ancestor levels, and GetAncestorLevelCount gives how many
        /// levels there are to pass here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)]
        public virtual extern UiNodeSearchResult[] GetAncestorsAtTagLevel([In()] int tagLevel);
    }
    
    public enum UiSearchResultCode
    {
        UI_SEARCH_SUCCESS = 0,
        UI_SEARCH_INVALID_PARAMS = 1,
        UI_SEARCH_CANNOT_ACCESS_TARGET_APP = 2,
        UI_SEARCH_START_ELEMENT_HAS_BECOME_INVALID = 3,
        UI_SEARCH_CANCELED = 4,
        UI_SEARCH_ELEMENT_NOT_FOUND = 5,
    }
    
    public enum UiSearchType
    {
        FindFirst = 0,
        FindAll = 1,
        FindSimilar = 2,
    }
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F9DDA2C0-CC8E-450B-9BB6-5184D536D88F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class UiSelectionClass : IUiSelection, UiSelection
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void DoInteractive();
    }
    
    /// <summary>
    /// The nonzero members occupy separate bits, 1 and 2, so both may be combined into 3 even
    /// though the enum has no Flags attribute.
    /// </summary>
    public enum UiSelectionFlags
    {
        UiSelectionNone = 0,
        UiSelectionAllowAltTab = 1,
        UiSelectionAllowCtrlTab = 2,
    }
    
    public enum UiSelectionMode
    {
        UI_LIVE = 0,
        UI_FROZEN = 1,
    }
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("655C1F11-6FD0-4F91-8588-0D4C9E71DC56")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class UiSelectionResultClass : IUiSelectionResult, UiSelectionResult
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern UiSelectionResultCode GetResultCode();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UiNode GetNode();
    }
    
    /// <summary>
    /// Unlike most result enums, 0 here is INTERNAL_ERROR and SUCCESS is 1, so a zeroed or unset
    /// code reads as a failure.
    /// </summary>
    public enum UiSelectionResultCode
    {
        UI_SELECTION_INTERNAL_ERROR = 0,
        UI_SELECTION_SUCCESS = 1,
        UI_SELECTION_CANCELED = 2,
        UI_SELECTION_BROWSER_ERROR = 3,
        UI_SELECTION_RDP_ERROR = 4,
        UI_SELECTION_ELEVATED_ERROR = 5,
        UI_SELECTION_SILVERLIGHT_ERROR = 6,
        UI_SELECTION_JAVA_ERROR = 7,
        UI_SELECTION_SAP_ERROR = 8,
        UI_SELECTION_WPF_ERROR = 9,
        UI_SELECTION_AX_ERROR = 10,
        UI_SELECTION_CURL_ERROR = 11,
    }
    
    /// <summary>
    /// ComSourceInterfaces names IUiSelectionSessionEvents as the outgoing event interface, with
    /// the double null ending the list, and the runtime wires the events below to it through COM
    /// connection points.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("UiPath.IUiSelectionSessionEvents\0\0")]
    [Guid("8D1D3228-79BC-46F9-90E3-6478CAC12E33")]
    [ComImport()]
    public class UiSelectionSessionClass : IUiSelectionSession, UiSelectionSession, IUiSelectionSessionEvents_Event
    {
        /// <summary>
        /// Adding a handler subscribes through the COM event source, and removing the last handler
        /// unsubscribes.
        /// </summary>
        public virtual extern event IUiSelectionSessionEvents_MouseDownEventHandler MouseDown;
        public virtual extern event IUiSelectionSessionEvents_MouseUpEventHandler MouseUp;
        public virtual extern event IUiSelectionSessionEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event IUiSelectionSessionEvents_KeyDownEventHandler KeyDown;
        public virtual extern event IUiSelectionSessionEvents_KeyUpEventHandler KeyUp;
        public virtual extern event IUiSelectionSessionEvents_MouseWheelVEventHandler MouseWheelV;
        public virtual extern event IUiSelectionSessionEvents_MouseWheelHEventHandler MouseWheelH;
        public virtual extern event IUiSelectionSessionEvents_PreMouseWheelEventHandler PreMouseWheel;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Start([In()] UiSelectionFlags flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool InSession();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Stop();
        
        /// <summary>
        /// skipWnds is marshaled as a SAFEARRAY of VT_I4, and the result is a UiSelectionResult
        /// interface that carries both a result code and a node.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UiSelectionResult FromPoint([In()] int x, [In()] int y, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] int[] skipWnds);
    }
    
    public enum UiSelectionType
    {
        UI_SELECT_NODE = 0,
        UI_SELECT_REGION = 1,
        UI_SELECT_WINDOW = 2,
    }
    
    public enum UiSelectorOptions
    {
        USO_DEFAULT = 0,
        USO_NO_INDEX = 1,
        USO_FOR_MONITORING = 2,
    }
    
    [Guid("5427733F-4126-4CD3-8C70-DBA396412375")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class UiSelectorPolicyClass : IUiSelectorPolicy, UiSelectorPolicy
    {
        
        /// <summary>
        /// FromStringPolicy and ToStringPolicy convert a policy to and from a string, and
        /// FromSelectorConstraint sets it from a node hierarchy plus a selector string, which
        /// IsFromSelectorConstraint then reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void FromStringPolicy([In(), MarshalAs(UnmanagedType.BStr)] string stringPolicy);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStringPolicy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void FromSelectorConstraint([In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)] UiNode[] topDownHierarchyConstraint, [In(), MarshalAs(UnmanagedType.BStr)] string selectorStringConstraint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern bool IsFromSelectorConstraint();
    }
    
    /// <summary>
    /// The two members are separate bits, 1 and 4096, so XML and multiline may be combined into
    /// 4097.
    /// </summary>
    public enum UiSelectorSerializationFlags
    {
        UI_SELECTOR_SERIALIZATION_XML = 1,
        UI_SELECTOR_SERIALIZATION_MULTILINE = 4096,
    }
    
    public enum UiSelectorStrategy
    {
        USS_DEFAULT = 0,
        USS_AA_ONLY = 1,
        USS_WND_ONLY = 2,
        USS_UIA_ONLY = 3,
        USS_AUTO = 4,
        USS_JAVA_ONLY = 5,
        USS_AX_ONLY = 6,
        /// <summary>
        /// LAST_VALUE marks the end of the strategy range.
        /// </summary>
        USS_LAST_VALUE = 7,
        /// <summary>
        /// How a node was found (relative to its window, or searched in an element container);
        /// these follow the strategy range.
        /// </summary>
        RelativeToWindow = 8,
        SearchElementContainer = 9,
    }
    
    /// <summary>
    /// The DispIds here start at 4, and the dispatch ids, not the member order, decide which COM
    /// method each call reaches.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("080B9754-F935-41FE-A7D5-989B64C80335")]
    [ComImport()]
    public class UiSiebelBridgeClass : IUiSiebelBridge, UiSiebelBridge
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCellValue([In()] int row, [In()] int column);
        
        /// <summary>
        /// The click offsets are optional VARIANTs and may be left out, whereas ClickTableCell
        /// below requires them as plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SetCellValue([In()] int row, [In()] int column, [In(), MarshalAs(UnmanagedType.BStr)] string value, [In(), ComAliasName("UiPath.UiSiebelSetValueFlags")] UiSiebelSetValueFlags setValueFlags, [Optional(), In(), MarshalAs(UnmanagedType.Struct)] object clickOfsX, [Optional(), In(), MarshalAs(UnmanagedType.Struct)] object clickOfsY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void ClickTableCell([In()] int row, [In()] int column, [In()] int clickOfsX, [In()] int clickOfsY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void GotoView([In(), MarshalAs(UnmanagedType.BStr)] string viewName);
    }
    
    /// <summary>
    /// The final-key members are separate bits, 1 and 2, and UiSiebelEmptyFlags (0) asks for
    /// neither key.
    /// </summary>
    public enum UiSiebelSetValueFlags
    {
        UiSiebelEmptyFlags = 0,
        UiSendFinalEnterKey = 1,
        UiSendFinalTabKey = 2,
    }
    
    /// <summary>
    /// The default value 0 is the general UI_EVENT, while mouse and keyboard events use 1 and 2.
    /// </summary>
    public enum UiSimulateEventType
    {
        UI_EVENT = 0,
        UI_MOUSE_EVENT = 1,
        UI_KEYBOARD_EVENT = 2,
    }
}
