/*
 * Declares the managed side of a COM automation surface: delegate types that each receive one
 * event object, interfaces imported from a native type library, and integer option and flag enums
 * passed across that boundary. None of the interface methods has a managed body. Each is marked
 * InternalCall on a ComImport interface, so the runtime forwards the call to the native object.
 * Early-bound calls go through the vtable, whose slot order follows the declaration order;
 * late-bound IDispatch calls go through the DispId values. Strings cross as BSTR and arrays as
 * SAFEARRAY with a stated element type, so changing any parameter type or marshaling attribute
 * changes the native contract.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UiPath
{
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of any type library exported from this
    /// assembly. Each one takes a single event object, which arrives as a COM interface pointer
    /// wrapped in a runtime callable wrapper.
    /// </summary>
    [ComVisible(false)]
    public delegate void IUiSelectionSessionEvents_KeyUpEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiKeyUpEvent pEvent);
    [ComVisible(false)]
    public delegate void IUiSelectionSessionEvents_MouseDownEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiMouseDownEvent pEvent);
    [ComVisible(false)]
    public delegate void IUiSelectionSessionEvents_MouseMoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiMouseMoveEvent pEvent);
    [ComVisible(false)]
    public delegate void IUiSelectionSessionEvents_MouseUpEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiMouseUpEvent pEvent);
    [ComVisible(false)]
    public delegate void IUiSelectionSessionEvents_MouseWheelHEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiMouseWheelHorizontalEvent pEvent);
    [ComVisible(false)]
    public delegate void IUiSelectionSessionEvents_MouseWheelVEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiMouseWheelVerticalEvent pEvent);
    [ComVisible(false)]
    public delegate void IUiSelectionSessionEvents_PreMouseWheelEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiPreMouseWheelEvent pEvent);
    /// <summary>
    /// The Guid is the interface ID used in QueryInterface, so it must stay equal to the native
    /// one. FDual with FDispatchable allows both vtable and IDispatch calls. FNonExtensible tells
    /// late-bound callers that no members can be added at run time.
    /// </summary>
    [Guid("91795240-623E-4DAA-9C5E-422840D69644")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IUiSelectorPolicy
    {
        /// <summary>
        /// For an [In] BStr parameter the marshaler allocates a BSTR copy of the managed string for
        /// the call and frees it afterwards, so the native side must not keep the pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void FromStringPolicy([In, MarshalAs(UnmanagedType.BStr)] string stringPolicy);

        /// <summary>
        /// The BSTR returned by the native side is converted to a managed string, and the marshaler
        /// then frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToStringPolicy();

        /// <summary>
        /// Each UiNode in the array crosses as an IDispatch pointer inside a SAFEARRAY of
        /// VT_DISPATCH, so every element has to be exposable through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void FromSelectorConstraint([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)] UiNode[] topDownHierarchyConstraint, [In, MarshalAs(UnmanagedType.BStr)] string selectorStringConstraint);

        /// <summary>
        /// A bool return on a COM interface method is marshaled by default as a 2-byte
        /// VARIANT_BOOL, not a 4-byte Win32 BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool IsFromSelectorConstraint();
    }

    /// <summary>
    /// Dispatch IDs in this interface start at 4. Late-bound callers resolve members by those
    /// numbers, while early-bound callers rely only on declaration order, so the members must not
    /// be reordered.
    /// </summary>
    [Guid("1EBE50C6-F2FC-49EF-8690-A6EE648E6FEA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IUiSiebelBridge
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCellValue([In] int row, [In] int column);

        /// <summary>
        /// The two click offsets are optional VARIANT parameters. When a C# caller omits them it
        /// passes Type.Missing, which reaches the native side as a VT_ERROR "parameter not found"
        /// value. ClickTableCell, by contrast, requires plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SetCellValue([In] int row, [In] int column, [In, MarshalAs(UnmanagedType.BStr)] string value, [In, ComAliasName("UiPath.UiSiebelSetValueFlags")] UiSiebelSetValueFlags setValueFlags, [Optional, MarshalAs(UnmanagedType.Struct), In] object clickOfsX, [Optional, In, MarshalAs(UnmanagedType.Struct)] object clickOfsY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void ClickTableCell([In] int row, [In] int column, [In] int clickOfsX, [In] int clickOfsY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void GotoView([In, MarshalAs(UnmanagedType.BStr)] string viewName);
    }

    /// <summary>
    /// Dispatch IDs here run from 1 to 44 but skip 16 and 31. Vtable slots still follow the
    /// declaration order below, so inserting, removing or moving a member shifts every later slot.
    /// </summary>
    [Guid("CC4B2BEF-7E1D-46B1-BFA4-1450EAE46FE8")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IUiSystem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void DriverInit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void DriverCleanup();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SetClipboardText([MarshalAs(UnmanagedType.BStr)] string bstrText);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipboardText();

        /// <summary>
        /// The enum argument crosses as its underlying 32-bit integer, so its numeric values must
        /// match the native definition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool IsOCRAvailable([In] UiOCREngine OCRType);

        /// <summary>
        /// Window handles cross this interface as 32-bit int values, as they also do in
        /// FindWindowAtPoint, GetFocusedWindow, ShouldSkipWindowForInteractiveSelection and
        /// IUiWindow.hWnd.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        int GetActiveWindow([In] int nPid, [In] int nWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void InstallJavaBridge([In, MarshalAs(UnmanagedType.Interface)] UiNode pUiNode);

        /// <summary>
        /// The native SAFEARRAY of BSTR is copied into a new managed string array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        string[] GetOCRLanguages([In] UiOCREngine OCREngine);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void RunApplication([In, MarshalAs(UnmanagedType.BStr)] string bstrCmd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        int MonitorClick([In] UiMouseButton mouseBtn, [In] UiKeyModifier keyModifier, [In] UiEventMode eventMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void MonitorHover([In] int idle_time);

        /// <summary>
        /// The default values are compiled into each calling site. A caller that omits the last two
        /// arguments sends false and UI_EVENT_BLOCK, and changing the defaults here affects only
        /// callers that are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        int MonitorHotkey([In, MarshalAs(UnmanagedType.BStr)] string key, [In] UiKeyModifier keyModifier, [In] bool vbUseWindowHotkey = false, [In] UiEventMode eventMode = UiEventMode.UI_EVENT_BLOCK);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void StopMonitoring();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void CloseApp([In, MarshalAs(UnmanagedType.Interface)] UiNode pUiNode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void InstallUiPathJavaBridge([In, MarshalAs(UnmanagedType.Interface)] UiNode pUiNode);

        /// <summary>
        /// When flags is omitted, the caller sends START_APPLICATION_NO_FLAGS, which is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode StartInteractiveApplication([In, MarshalAs(UnmanagedType.BStr)] string bstrSelector, [In, MarshalAs(UnmanagedType.BStr)] string bstrCommand, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments, [In] int timeoutMs, [In] StartApplicationFlags flags = StartApplicationFlags.START_APPLICATION_NO_FLAGS);

        /// <summary>
        /// FHidden only hides this member from type-library browsers. It can still be called like
        /// any other member.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void ResetInstanceCache();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void InstallJreBridge([In, MarshalAs(UnmanagedType.BStr)] string bstrJrePath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void AquireInput();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void ReleaseInput();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode OpenSapConnection([In, MarshalAs(UnmanagedType.BStr)] string connectionName);

        /// <summary>
        /// Both inputs cross as SAFEARRAYs of BSTR, and the result comes back as a SAFEARRAY of
        /// VT_R8 copied into a double array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)]
        double[] CompareStrings([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] string[] strings1, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] string[] strings2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        string[] GetOpenFilesFromProcess([In] int pID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBrowserData([In] UiBrowserName browserName, [In, MarshalAs(UnmanagedType.BStr)] string userDataFolderPath, [In, MarshalAs(UnmanagedType.BStr)] string profileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiBrowserProfileData[] GetBrowserProfilesData([In] UiBrowserName browserName, [In, MarshalAs(UnmanagedType.BStr)] string userDataFolderPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        int FindWindowAtPoint([In] int x, [In] int y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        int GetFocusedWindow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        int MonitorSapSessions([In, MarshalAs(UnmanagedType.BStr)] string session, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] string[] attributes);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBrowserExePath([In] UiBrowserName browserName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode OpenBrowser([In, MarshalAs(UnmanagedType.Interface)] UiOpenBrowserRequest pRequest);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void StartRemoteLogging([In] UiLogLevel loggingLevel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        void StopRemoteLogging();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        void SapSdkSetDirectAccess();

        /// <summary>
        /// The argument and the result are raw IDispatch pointers typed as object, so the caller
        /// has to cast the result or use late binding to call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SapSdkSetIndirectAccess([In, MarshalAs(UnmanagedType.IDispatch)] object pSapWinGuiSdk, [In, MarshalAs(UnmanagedType.BStr)] string bstrSapUI5SdkSource, [In, MarshalAs(UnmanagedType.BStr)] string bstrSapWebGuiSdkSource, [In, MarshalAs(UnmanagedType.BStr)] string bstrSapWebSdkSource);

        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ShouldSkipWindowForInteractiveSelection([In] int hWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        void SetDriverDesignTime([In] bool enable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        bool IsTrustedAccessibilityClient();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        bool IsSelectorValid([In, MarshalAs(UnmanagedType.BStr)] string selector);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        bool IsTrustedScreenRecorderClient();

        /// <summary>
        /// unlockKeys crosses as a SAFEARRAY of VT_UI4, one 32-bit unsigned value per element.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BlockGlobalUserInput([In] bool blockKeyboardInput, [In] bool blockMouseInput, [In] bool blockThirdPartyAppsInput, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI4)] uint[] unlockKeys);

        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableGlobalUserInput();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode CreateUiNodeFromOpenCdpBridgeResult([In, MarshalAs(UnmanagedType.Interface)] UiCdpBridgeOpenBrowserResult pResult);
    }

    /// <summary>
    /// This interface is dispatch-only and not dual. PreserveSig with a void return means the
    /// native HRESULT is not turned into an exception, so a native failure does not surface to the
    /// caller. The out bool is marshaled as VARIANT_BOOL.
    /// </summary>
    [Guid("745572C3-8230-4E49-98AF-B9A45F7428AF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IUiTaskMiningFilters
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FilterHwnd([In] int hWnd, out bool out_pbIsPassed);
    }

    /// <summary>
    /// Each window action returns an IUiWindow, so calls can be chained on the result, for example
    /// Minimize().Restore().
    /// </summary>
    [Guid("9409E12E-5B2E-4AF8-A598-C17A45AA14AA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IUiWindow
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUiWindow FromActiveWindow();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUiWindow Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUiWindow Minimize();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUiWindow Maximize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUiWindow Restore();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUiWindow Hide();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUiWindow Show();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUiWindow BringToForeground();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUiWindow Move([In] int x, [In] int y, [In] int w, [In] int h);

        /// <summary>
        /// The property's getter and setter take the two vtable slots after Move, getter first, so
        /// the property must stay in this position.
        /// </summary>
        int hWnd { get; set; }
    }

    /// <summary>
    /// The values are distinct powers of two, so they can be combined with bitwise OR. For example,
    /// ParseHotkeys | Append is 5. Without a [Flags] attribute, ToString on 5 returns "5" rather
    /// than the member names.
    /// </summary>
    public enum NativeInputOptions
    {
        None = 0,
        ParseHotkeys = 1,
        UseDebugger = 2,
        Append = 4
    }

    /// <summary>
    /// These values are sequential (1 to 4), not bits, so they identify a single option and must
    /// not be OR-ed together.
    /// </summary>
    public enum OptionKey
    {
        TS_CONNECT_PREFERRED_WIDTH = 1,
        TS_CONNECT_PREFERRED_HEIGHT = 2,
        TS_CONNECT_PREFERRED_DEPTH = 3,
        TS_CONNECT_FONT_SMOOTHING = 4
    }

    /// <summary>
    /// 0 means no option and 1 is the only defined flag. The value is what
    /// StartInteractiveApplication receives.
    /// </summary>
    public enum StartApplicationFlags
    {
        START_APPLICATION_NO_FLAGS = 0,
        START_APPLICATION_PRESERVE_ARGUMENTS = 1
    }

    /// <summary>
    /// Every member other than EmptyAncestryFlags is a single bit from 1 to 8192, so any
    /// combination fits in the low 14 bits. For example, GetAllAncestors | GetAllAttributes |
    /// GetSelectorIndex is 1 + 2 + 8 = 11, and 0 requests none of them.
    /// </summary>
    public enum UiAncestryInfoFlags
    {
        EmptyAncestryFlags = 0,
        GetAllAncestors = 1,
        GetAllAttributes = 2,
        GetSiblings = 4,
        GetSelectorIndex = 8,
        IsRemoteDesktopElement = 16,
        IsCitrixAppWindowedModeElement = 32,
        AllowTopHtml = 64,
        UseOnlyAA = 128,
        UseDomAriaMethods = 256,
        GetTopLevelSiblings = 512,
        EnsureUniqueMatchSelectorIndex = 1024,
        UseChromiumTweaks = 2048,
        GetLiveAttributeValuesForConstraints = 4096,
        SkipDefaultSelectorPolicy = 8192
    }
}
