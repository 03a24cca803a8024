/*
 * Declares .NET bindings for the driver's COM types: two coclasses whose members are all extern,
 * with no managed body, plus enums passed through those calls. A caller creates UiSystemClass or
 * UiWindowClass with new, which instantiates the COM class named by its Guid. The caller then
 * calls members that are matched to native members by the DispId on each. Strings cross as BSTRs,
 * arrays as SAFEARRAYs, and UiNode and other interface types as COM interface pointers.
 * UiSystemClass also raises events from the native side through the source interfaces it lists.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 108, 114

namespace UiPath
{
	/// <summary>
	/// ComSourceInterfaces names the two outgoing COM interfaces whose callbacks surface as the
	/// events below. ClassInterfaceType.None means no class interface is generated, so members are
	/// reached through the implemented interfaces. ComImport with the Guid makes new create the COM
	/// object with that CLSID rather than a managed instance.
	/// </summary>
	[ComSourceInterfaces(typeof(IUiEvents), typeof(IUiNodeEvents))]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("152E94B7-A0CA-45D1-BB2D-45656131A972")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class UiSystemClass : IUiSystem, UiSystem, IUiEvents_Event, IUiNodeEvents_Event
	{
        /// <summary>
        /// The events are extern, so adding or removing a handler is carried out by the runtime
        /// through the COM event interfaces rather than through a managed delegate field.
        /// </summary>
        public virtual extern event IUiEvents_OnUiMouseEventHandler OnUiMouse;
        public virtual extern event IUiEvents_OnUiKeyboardEventHandler OnUiKeyboard;
        public virtual extern event IUiEvents_OnUiElementEventHandler OnUiElement;
        public virtual extern event IUiEvents_OnUiAttributeEventHandler OnUiAttribute;
        public virtual extern event IUiEvents_OnSAPSessionAttributeEventHandler OnSAPSessionAttribute;
        public virtual extern event IUiEvents_OnNativeEventEventHandler OnNativeEvent;
        /// <summary>
        /// Cancel belongs to the second source interface, IUiNodeEvents, unlike the six events
        /// above it, whose delegate types come from IUiEvents.
        /// </summary>
        public virtual extern event IUiNodeEvents_CancelEventHandler Cancel;
        /// <summary>
        /// Each method pairs InternalCall with extern, so the call goes straight to the COM object.
        /// The DispId must match the member's number in the COM type library, because dispatch is
        /// matched by that number, and changing one breaks that match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public extern virtual void DriverInit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public extern virtual void DriverCleanup();

        /// <summary>
        /// Text goes out as a BSTR; GetClipboardText below returns a BSTR that is converted back to
        /// a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public extern virtual void SetClipboardText([MarshalAs(UnmanagedType.BStr)] string bstrText);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetClipboardText();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public extern virtual bool IsOCRAvailable([In] UiOCREngine OCRType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public extern virtual int GetActiveWindow([In] int nPid, [In] int nWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public extern virtual void InstallJavaBridge([In] [MarshalAs(UnmanagedType.Interface)] UiNode pUiNode);

        /// <summary>
        /// The SAFEARRAY of BSTR returned by the native side is converted into a managed string
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        public extern virtual string[] GetOCRLanguages([In] UiOCREngine OCREngine);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public extern virtual void RunApplication([In] [MarshalAs(UnmanagedType.BStr)] string bstrCmd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public extern virtual int MonitorClick([In] UiMouseButton mouseBtn, [In] UiKeyModifier keyModifier, [In] UiEventMode eventMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public extern virtual void MonitorHover([In] int idle_time);

        /// <summary>
        /// The last two parameters are optional in C#: leaving them out passes false and
        /// UI_EVENT_BLOCK, so callers that need another event mode must name it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public extern virtual int MonitorHotkey([In] [MarshalAs(UnmanagedType.BStr)] string key, [In] UiKeyModifier keyModifier, [In] bool vbUseWindowHotkey = false, [In] UiEventMode eventMode = UiEventMode.UI_EVENT_BLOCK);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public extern virtual void StopMonitoring();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public extern virtual void CloseApp([In] [MarshalAs(UnmanagedType.Interface)] UiNode pUiNode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public extern virtual void InstallUiPathJavaBridge([In] [MarshalAs(UnmanagedType.Interface)] UiNode pUiNode);

        /// <summary>
        /// Omitting flags passes START_APPLICATION_NO_FLAGS; the resulting node comes back as a
        /// UiNode interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual UiNode StartInteractiveApplication([In] [MarshalAs(UnmanagedType.BStr)] string bstrSelector, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCommand, [In] [MarshalAs(UnmanagedType.BStr)] string bstrArguments, [In] int timeoutMs, [In] StartApplicationFlags flags = StartApplicationFlags.START_APPLICATION_NO_FLAGS);

        /// <summary>
        /// FHidden only marks the member as hidden in the type library listing; the method stays
        /// callable like the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(18)]
        public extern virtual void ResetInstanceCache();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public extern virtual void InstallJreBridge([In] [MarshalAs(UnmanagedType.BStr)] string bstrJrePath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public extern virtual void AquireInput();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public extern virtual void ReleaseInput();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual UiNode OpenSapConnection([In] [MarshalAs(UnmanagedType.BStr)] string connectionName);

        /// <summary>
        /// Both inputs are marshaled as SAFEARRAYs of BSTR, and the result as a SAFEARRAY of VT_R8
        /// values, which arrives as a double array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)]
        public extern virtual double[] CompareStrings([In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] string[] strings1, [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] string[] strings2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        public extern virtual string[] GetOpenFilesFromProcess([In] int pID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetBrowserData([In] UiBrowserName browserName, [In] [MarshalAs(UnmanagedType.BStr)] string userDataFolderPath, [In] [MarshalAs(UnmanagedType.BStr)] string profileName);

        /// <summary>
        /// VT_DISPATCH elements come back as COM objects typed as UiBrowserProfileData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        public extern virtual UiBrowserProfileData[] GetBrowserProfilesData([In] UiBrowserName browserName, [In] [MarshalAs(UnmanagedType.BStr)] string userDataFolderPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public extern virtual int FindWindowAtPoint([In] int x, [In] int y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public extern virtual int GetFocusedWindow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public extern virtual int MonitorSapSessions([In] [MarshalAs(UnmanagedType.BStr)] string session, [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] string[] attributes);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetBrowserExePath([In] UiBrowserName browserName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual UiNode OpenBrowser([In] [MarshalAs(UnmanagedType.Interface)] UiOpenBrowserRequest pRequest);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public extern virtual void StartRemoteLogging([In] UiLogLevel loggingLevel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public extern virtual void StopRemoteLogging();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public extern virtual void SapSdkSetDirectAccess();

        /// <summary>
        /// The first argument and the result both cross as IDispatch, so they are typed object here
        /// and used late bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object SapSdkSetIndirectAccess([In] [MarshalAs(UnmanagedType.IDispatch)] object pSapWinGuiSdk, [In] [MarshalAs(UnmanagedType.BStr)] string bstrSapUI5SdkSource, [In] [MarshalAs(UnmanagedType.BStr)] string bstrSapWebGuiSdkSource, [In] [MarshalAs(UnmanagedType.BStr)] string bstrSapWebSdkSource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        public extern virtual bool ShouldSkipWindowForInteractiveSelection([In] int hWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        public extern virtual void SetDriverDesignTime([In] bool enable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        public extern virtual bool IsTrustedAccessibilityClient();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public extern virtual bool IsSelectorValid([In] [MarshalAs(UnmanagedType.BStr)] string selector);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public extern virtual bool IsTrustedScreenRecorderClient();

        /// <summary>
        /// unlockKeys crosses as a SAFEARRAY of VT_UI4, which matches the uint element type of the
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        public extern virtual void BlockGlobalUserInput([In] bool blockKeyboardInput, [In] bool blockMouseInput, [In] bool blockThirdPartyAppsInput, [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI4)] uint[] unlockKeys);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public extern virtual void EnableGlobalUserInput();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual UiNode CreateUiNodeFromOpenCdpBridgeResult([In] [MarshalAs(UnmanagedType.Interface)] UiCdpBridgeOpenBrowserResult pResult);
    }

	/// <summary>
	/// Apart from the zero members, each value is a distinct power of two, so values combine with
	/// bitwise OR. The enum has no Flags attribute, so ToString prints a combination as a number
	/// unless it equals a named member.
	/// </summary>
	public enum UiTaskMiningFlags
	{
		TaskMiningFlag_None = 0,
		/// <summary>
		/// Shares the value 0 with TaskMiningFlag_None, so the two cannot be told apart at run
		/// time, and a test such as (flags &amp; TaskMiningFlag_GetHwndsOnly) != 0 is never true.
		/// </summary>
		TaskMiningFlag_GetHwndsOnly = 0,
		TaskMiningFlag_UseBrowserExtensions = 1,
		TaskMiningFlag_UseJavaExtension = 2,
		TaskMiningFlag_UseRemoteExtension = 4,
		TaskMiningFlag_GetHwndAttributes = 8,
		TaskMiningFlag_GetScreenRectangle = 16,
		TaskMiningFlag_GetPageUrl = 32,
		TaskMiningFlag_GetSelector = 64,
		TaskMiningFlag_GetSelectorIndex_Ie = 128,
		TaskMiningFlag_GetSelectorIndex_BrowserExt = 256,
		TaskMiningFlag_GetSelectorIndex_Java = 512,
		TaskMiningFlag_GetSelectorIndex_Sap = 1024,
		TaskMiningFlag_GetSelectorIndex_Remote = 2048,
		TaskMiningFlag_GetSubsystemSpecificAttributes_Uia = 4096,
		TaskMiningFlag_GetSubsystemSpecificAttributes_Ie = 8192,
		TaskMiningFlag_GetSubsystemSpecificAttributes_BrowserExt = 16384,
		TaskMiningFlag_GetSubsystemSpecificAttributes_Java = 32768,
		TaskMiningFlag_GetSubsystemSpecificAttributes_Sap = 65536,
		/// <summary>
		/// Union of the five GetSubsystemSpecificAttributes flags: 4096 + 8192 + 16384 + 32768 +
		/// 65536 = 126976.
		/// </summary>
		TaskMiningFlag_GetAnySubsystemSpecificAttribute = 126976,
		TaskMiningFlag_UseUiaFallbackForBrowsers = 131072,
		TaskMiningFlag_GetInterestingAncestorAttributes = 262144,
		/// <summary>
		/// Equals 126976 (the subsystem union) + 262144 (GetInterestingAncestorAttributes) + 64 +
		/// 32 + 16 (GetSelector, GetPageUrl, GetScreenRectangle) = 389232.
		/// </summary>
		TaskMiningFlag_GetAnySpecificAttribute = 389232
	}

	/// <summary>
	/// There are no explicit values, so members run from UI_WIN32 = 0 to UI_CURL = 13 in
	/// declaration order. Inserting a member would shift every later value passed across COM.
	/// </summary>
	public enum UiTechnology
	{
		UI_WIN32,
		UI_AA,
		UI_JAVA,
		UI_HTML,
		UI_UIAUTO,
		UI_OTHER,
		UI_SILVERLIGHT,
		UI_SAP,
		UI_RDP,
		UI_MACOSWND,
		UI_AX,
		UI_WPF,
		UI_QT,
		UI_CURL
	}

	/// <summary>
	/// Numbering starts at 1, so UiTriggerUp is 2 and the default value 0 matches no member.
	/// </summary>
	public enum UiTriggerMode
	{
		UiTriggerDown = 1,
		UiTriggerUp
	}

	public enum UiVisibilityLevel
	{
		UI_VISIBILITY_VISIBLE,
		UI_VISIBILITY_HIDDEN,
		UI_VISIBILITY_OFFSCREEN,
		UI_VISIBILITY_PARTIAL
	}

	/// <summary>
	/// Implicit values: UI_WFR_NONE = 0, UI_WFR_INTERACTIVE = 1, UI_WFR_COMPLETE = 2.
	/// </summary>
	public enum UiWaitForReadyLevels
	{
		UI_WFR_NONE,
		UI_WFR_INTERACTIVE,
		UI_WFR_COMPLETE
	}

	public enum UiWebFramework
	{
		/// <summary>
		/// ENUM_MIN and NONE are both 0, and DEFAULT continues at 1 through SAP_ARIBA at 5.
		/// ENUM_MAX = 5 therefore equals SAP_ARIBA, and the two bounds give the range 0 to 5.
		/// </summary>
		UI_WEB_FRAMEWORK_ENUM_MIN,
		UI_WEB_FRAMEWORK_NONE = 0,
		UI_WEB_FRAMEWORK_DEFAULT,
		UI_WEB_FRAMEWORK_SAP_FIORI,
		UI_WEB_FRAMEWORK_SALESFORCE,
		UI_WEB_FRAMEWORK_SAP_WEBGUI,
		UI_WEB_FRAMEWORK_SAP_ARIBA,
		UI_WEB_FRAMEWORK_ENUM_MAX = 5
	}
}

namespace UiPath
{
	/// <summary>
	/// This is another ComImport coclass, so new creates the COM object with this CLSID. It lists
	/// no ComSourceInterfaces, so it exposes no events.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D92DC76D-7E43-4AAB-A3F2-D81B890BA9E5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class UiWindowClass : IUiWindow, UiWindow
	{
        /// <summary>
        /// Each window method returns an IUiWindow, so calls can be written one after another on
        /// the result. As in UiSystemClass, these DispIds must match the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IUiWindow FromActiveWindow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IUiWindow Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IUiWindow Minimize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IUiWindow Maximize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IUiWindow Restore();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IUiWindow Hide();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IUiWindow Show();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IUiWindow BringToForeground();

        /// <summary>
        /// x, y, w and h are plain ints passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IUiWindow Move([In] int x, [In] int y, [In] int w, [In] int h);

        /// <summary>
        /// The handle is held as an int, the same type GetActiveWindow, FindWindowAtPoint and
        /// GetFocusedWindow on UiSystemClass return.
        /// </summary>
        public extern virtual int hWnd { get; set; }
    }

    /// <summary>
    /// Values are UI_WND_INVALID_STATE = -1, then NORMAL 0, MINIMIZED 1, MAXIMIZED 2 and Count 3,
    /// so Count equals the number of non-negative states. First = -1 aliases the invalid state, so
    /// a loop from First to Count would visit it.
    /// </summary>
    public enum UiWndState
	{
		UI_WND_INVALID_STATE = -1,
		UI_WND_NORMAL,
		UI_WND_MINIMIZED,
		UI_WND_MAXIMIZED,
		Count,
		First = -1
	}

    /// <summary>
    /// UiSendFinalEnterKey = 1 and UiSendFinalTabKey = 2 are separate bits and can be set together
    /// as 3, while UiSiebelEmptyFlags = 0 sets neither.
    /// </summary>
    public enum __MIDL___MIDL_itf_UiPath_0001_0133_0001
	{
		UiSiebelEmptyFlags = 0,
		UiSendFinalEnterKey = 1,
		UiSendFinalTabKey = 2
	}
}
#pragma warning restore 108, 114
