using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UiPath
{
    /// <summary>
    /// Interface for handling UI node events such as Cancel.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("777361F3-AD6E-41E1-899F-870429095D84")]
    public interface IUiNodeEvents
    {
        /// <summary>
        /// Cancel operation.
        /// </summary>
        /// <param name="pbCancel">Indicates whether to cancel the operation.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(1)]
        void Cancel([In, Out] ref bool pbCancel);
    }

    /// <summary>
    /// Delegate for the Cancel event.
    /// </summary>
    /// <param name="pbCancel">Indicates whether to cancel the operation.</param>
    [ComVisible(false)]
    public delegate void IUiNodeEvents_CancelEventHandler([Out] out bool pbCancel);

    /// <summary>
    /// Interface for monitoring UI node events.
    /// </summary>
    [ComImport]
    [Guid("75060F20-55BF-456D-9772-790BA15E53B6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiNodeMonitor
    {
        /// <summary>
        /// Monitors click events on a UI node.
        /// </summary>
        /// <param name="mouseBtn">The mouse button to monitor.</param>
        /// <param name="keyModifier">The key modifier to monitor.</param>
        /// <param name="eventType">The event type to monitor.</param>
        /// <param name="bstrSelector">The selector string.</param>
        /// <param name="matchChildren">Indicates whether to match child nodes.</param>
        /// <param name="regionFilter">The region filter.</param>
        /// <param name="triggerMode">The trigger mode.</param>
        /// <returns>The monitor ID.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        int MonitorClick([In] UiMouseButton mouseBtn, [In] UiKeyModifier keyModifier, [In] UiEventType eventType, [In, MarshalAs(UnmanagedType.BStr)] string bstrSelector, [In] bool matchChildren, [In, MarshalAs(UnmanagedType.Interface)] UiRegion regionFilter, [In, Optional, DefaultParameterValue(UiTriggerMode.UiTriggerDown)] UiTriggerMode triggerMode);

        /// <summary>
        /// Monitors click events on an image.
        /// </summary>
        /// <param name="mouseBtn">The mouse button to monitor.</param>
        /// <param name="keyModifier">The key modifier to monitor.</param>
        /// <param name="eventType">The event type to monitor.</param>
        /// <param name="bstrSelector">The selector string.</param>
        /// <param name="matchChildren">Indicates whether to match child nodes.</param>
        /// <param name="regionFilter">The region filter.</param>
        /// <param name="imageFilter">The image filter.</param>
        /// <param name="dAccuracy">The accuracy of the match.</param>
        /// <returns>The monitor ID.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(5)]
        int MonitorClickOnImage([In] UiMouseButton mouseBtn, [In] UiKeyModifier keyModifier, [In] UiEventType eventType, [In, MarshalAs(UnmanagedType.BStr)] string bstrSelector, [In] bool matchChildren, [In, MarshalAs(UnmanagedType.Interface)] UiRegion regionFilter, [In, MarshalAs(UnmanagedType.Interface)] UiImage imageFilter, [In] double dAccuracy);

        /// <summary>
        /// Monitors hotkey events.
        /// </summary>
        /// <param name="key">The hotkey to monitor.</param>
        /// <param name="keyModifier">The key modifier to monitor.</param>
        /// <param name="eventType">The event type to monitor.</param>
        /// <param name="bstrSelector">The selector string.</param>
        /// <param name="matchChildren">Indicates whether to match child nodes.</param>
        /// <param name="triggerMode">The trigger mode.</param>
        /// <returns>The monitor ID.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        int MonitorHotkey([In, MarshalAs(UnmanagedType.BStr)] string key, [In] UiKeyModifier keyModifier, [In] UiEventType eventType, [In, MarshalAs(UnmanagedType.BStr)] string bstrSelector, [In] bool matchChildren, [In, Optional, DefaultParameterValue(UiTriggerMode.UiTriggerDown)] UiTriggerMode triggerMode);

        /// <summary>
        /// Stops a specific monitor.
        /// </summary>
        /// <param name="monitorID">The monitor ID to stop.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        void StopMonitor([In] int monitorID);

        /// <summary>
        /// Stops all monitors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        void StopMonitoring();

        /// <summary>
        /// Monitors an element.
        /// </summary>
        /// <param name="bstrSelector">The selector string.</param>
        /// <param name="searchInvisibleChildren">Indicates whether to search for invisible children.</param>
        /// <param name="monitorCreate">Indicates whether to monitor creation.</param>
        /// <returns>The monitor ID.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        int MonitorElement([In, MarshalAs(UnmanagedType.BStr)] string bstrSelector, [In] bool searchInvisibleChildren, [In] bool monitorCreate);

        /// <summary>
        /// Monitors an attribute.
        /// </summary>
        /// <param name="bstrSelector">The selector string.</param>
        /// <param name="searchInvisibleChildren">Indicates whether to search for invisible children.</param>
        /// <param name="attribute">The attribute to monitor.</param>
        /// <returns>The monitor ID.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        int MonitorAttribute([In, MarshalAs(UnmanagedType.BStr)] string bstrSelector, [In] bool searchInvisibleChildren, [In, MarshalAs(UnmanagedType.BStr)] string attribute);

        /// <summary>
        /// Monitors a native event.
        /// </summary>
        /// <param name="bstrSelector">The selector string.</param>
        /// <param name="nativeEvent">The native event to monitor.</param>
        /// <param name="isCollapsable">Indicates whether the event is collapsable.</param>
        /// <param name="matchSync">Indicates whether to match the event synchronously.</param>
        /// <param name="matchChildren">Indicates whether to match child nodes.</param>
        /// <param name="searchInvisibleChildren">Indicates whether to search for invisible children.</param>
        /// <param name="bstrServerUrlForBrowserEvents">The server URL for browser events.</param>
        /// <returns>The monitor ID.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        int MonitorNativeEvent([In, MarshalAs(UnmanagedType.BStr)] string bstrSelector, [In, MarshalAs(UnmanagedType.BStr)] string nativeEvent, [In] bool isCollapsable, [In] bool matchSync, [In] bool matchChildren, [In] bool searchInvisibleChildren, [In, MarshalAs(UnmanagedType.BStr)] string bstrServerUrlForBrowserEvents);

        /// <summary>
        /// Deserializes browser native events.
        /// </summary>
        /// <param name="eventData">The event data to deserialize.</param>
        /// <returns>An array of UiNativeEventData objects.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiNativeEventData[] DeserializeBrowserNativeEvents([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] byte[] eventData);

        /// <summary>
        /// Monitors a native event on an element.
        /// </summary>
        /// <param name="targetNode">The target UI node.</param>
        /// <param name="nativeEvent">The native event to monitor.</param>
        /// <param name="isCollapsable">Indicates whether the event is collapsable.</param>
        /// <param name="matchSync">Indicates whether to match the event synchronously.</param>
        /// <param name="matchChildren">Indicates whether to match child nodes.</param>
        /// <param name="searchInvisibleChildren">Indicates whether to search for invisible children.</param>
        /// <param name="bstrServerUrlForBrowserEvents">The server URL for browser events.</param>
        /// <returns>The monitor ID.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
        int MonitorElementNativeEvent([In, MarshalAs(UnmanagedType.Interface)] UiNode targetNode, [In, MarshalAs(UnmanagedType.BStr)] string nativeEvent, [In] bool isCollapsable, [In] bool matchSync, [In] bool matchChildren, [In] bool searchInvisibleChildren, [In, MarshalAs(UnmanagedType.BStr)] string bstrServerUrlForBrowserEvents);
    }

    /// <summary>
    /// Interface for search results of UI nodes.
    /// </summary>
    [ComImport]
    [Guid("A11CE288-E239-4927-BB93-1907480D19D4")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiNodeSearchResult
    {
        /// <summary>
        /// Gets the UI node.
        /// </summary>
        /// <returns>The UI node.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode GetNode();

        /// <summary>
        /// Gets the matching score.
        /// </summary>
        /// <returns>The matching score.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        double GetMatchingScore();

        /// <summary>
        /// Gets the top-down ancestor nodes.
        /// </summary>
        /// <returns>An array of UI nodes representing the ancestors.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiNode[] GetTopDownAncestorNodes();

        /// <summary>
        /// Gets the node ID.
        /// </summary>
        /// <returns>The node ID.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        long GetId();

        /// <summary>
        /// Gets the parent node ID.
        /// </summary>
        /// <returns>The parent node ID.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        long GetParentId();
    }

    /// <summary>
    /// Interface for project settings.
    /// </summary>
    [ComImport]
    [Guid("13CA6E4C-B905-40D2-ADBA-D86DF69901BC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiProjectSettings
    {
        /// <summary>
        /// Sets the extra command line arguments for opening a browser.
        /// </summary>
        /// <param name="browserName">The browser name.</param>
        /// <param name="p1">The extra command line arguments.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(7)]
        void set_openBrowserExtraCmdLineArgs([In] UiBrowserName browserName, [In, MarshalAs(UnmanagedType.BStr)] string p1);

        /// <summary>
        /// Sets the custom executable path for opening a browser.
        /// </summary>
        /// <param name="browserName">The browser name.</param>
        /// <param name="p1">The custom executable path.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(8)]
        void set_openBrowserCustomExePath([In] UiBrowserName browserName, [In, MarshalAs(UnmanagedType.BStr)] string p1);

        /// <summary>
        /// Sets the driver dependency.
        /// </summary>
        /// <param name="depName">The dependency name.</param>
        /// <param name="packageVersion">The package version.</param>
        /// <param name="p2">Additional parameters.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(9)]
        void set_driverDependency([In] UiDriverDependency depName, [In, MarshalAs(UnmanagedType.BStr)] string packageVersion, [In, MarshalAs(UnmanagedType.BStr)] string p2);
    }

    /// <summary>
    /// Interface for regions of the screen.
    /// </summary>
    [ComImport]
    [Guid("4AC399B5-0537-43DF-9763-1E2A16158F09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiRegion
    {
        /// <summary>
        /// Creates a region from coordinates.
        /// </summary>
        /// <param name="left">The left coordinate.</param>
        /// <param name="right">The right coordinate.</param>
        /// <param name="top">The top coordinate.</param>
        /// <param name="bottom">The bottom coordinate.</param>
        /// <returns>The created region.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiRegion FromCoordinates([In] int left, [In] int right, [In] int top, [In] int bottom);
    }

    /// <summary>
    /// Interface for remote drivers.
    /// </summary>
    [ComImport]
    [Guid("DC812336-0404-465B-9ACF-F05F018B011E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiRemoteDriver
    {
        /// <summary>
        /// Processes a request.
        /// </summary>
        /// <param name="pRequestBuffer">The request buffer.</param>
        /// <returns>The response buffer.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        byte[] ProcessRequest([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] byte[] pRequestBuffer);

        /// <summary>
        /// Gets the version of the remote driver.
        /// </summary>
        /// <returns>The version string.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();
    }

    /// <summary>
    /// Interface for SAP SDK events.
    /// </summary>
    [ComImport]
    [Guid("A8944498-6B0C-4A1B-BDB9-9CAFA5F48517")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiSapSdkEvent
    {
        /// <summary>
        /// Gets the SAP SDK logs.
        /// </summary>
        /// <returns>An array of log strings.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        string[] GetSapSdkLogs();

        UiSapSdkEventType type { get; }
        UiSapSdkTechnology technology { get; }
    }

    /// <summary>
    /// Interface for dispatching SAP SDK events.
    /// </summary>
    [ComImport]
    [Guid("A7EDD399-BA9C-4533-BC1E-111800F194F2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IUiSapSdkEventDispatcher
    {
        /// <summary>
        /// Handles SAP SDK events.
        /// </summary>
        /// <param name="pSapSdkEvent">The SAP SDK event.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(1)]
        void OnSapSdkEvent([In, MarshalAs(UnmanagedType.Interface)] UiSapSdkEvent pSapSdkEvent);
    }

    /// <summary>
    /// Delegate for the SAP SDK event.
    /// </summary>
    /// <param name="pSapSdkEvent">The SAP SDK event.</param>
    [ComVisible(false)]
    public delegate void IUiSapSdkEventDispatcher_OnSapSdkEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiSapSdkEvent pSapSdkEvent);

    /// <summary>
    /// Interface for scraping options.
    /// </summary>
    [ComImport]
    [Guid("121C2E2E-DC3E-43BC-AB4D-EBE0965118D4")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiScrapeOptions
    {
        /// <summary>
        /// Gets an attribute value.
        /// </summary>
        /// <param name="bstrAttr">The attribute name.</param>
        /// <returns>The attribute value.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get([In, MarshalAs(UnmanagedType.BStr)] string bstrAttr);

        /// <summary>
        /// Sets an attribute value.
        /// </summary>
        /// <param name="bstrAttr">The attribute name.</param>
        /// <param name="attrVal">The attribute value.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        void Set([In, MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In, MarshalAs(UnmanagedType.Struct)] object attrVal);
    }

    /// <summary>
    /// Interface for search result information.
    /// </summary>
    [ComImport]
    [Guid("9F634E0A-C4FB-4FD8-86F9-B29E492C4535")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiSearchResult
    {
        /// <summary>
        /// Checks if there are any search results.
        /// </summary>
        /// <returns>True if there are results; otherwise, false.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        bool HasResults();

        /// <summary>
        /// Checks if there is an error in the search results.
        /// </summary>
        /// <returns>True if there is an error; otherwise, false.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        bool HasError();

        /// <summary>
        /// Gets the result code of the search.
        /// </summary>
        /// <returns>The search result code.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        UiSearchResultCode GetResultCode();

        /// <summary>
        /// Gets the node results of the search.
        /// </summary>
        /// <returns>An array of UI node search results.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiNodeSearchResult[] GetNodeResults();

        /// <summary>
        /// Gets the first node from the search results.
        /// </summary>
        /// <returns>The first UI node.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode GetFirstNode();

        /// <summary>
        /// Gets the error message code and arguments.
        /// </summary>
        /// <param name="out_errorMsgArgsJson">The error message arguments in JSON format.</param>
        /// <returns>The error message code.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.Error)]
        int GetErrorMsgCode([MarshalAs(UnmanagedType.BStr)] out string out_errorMsgArgsJson);

        /// <summary>
        /// Checks if an error should be retried forcibly.
        /// </summary>
        /// <returns>True if the error should be retried; otherwise, false.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        bool GetErrorForcedRetry();

        /// <summary>
        /// Gets the found ancestors of the nodes.
        /// </summary>
        /// <returns>An array of UI node search results.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiNodeSearchResult[] GetFoundAncestors();

        /// <summary>
        /// Gets the closest matches of the nodes.
        /// </summary>
        /// <returns>An array of UI node search results.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiNodeSearchResult[] GetClosestMatches();

        /// <summary>
        /// Gets the index of the failed selector tag.
        /// </summary>
        /// <returns>The index of the failed selector tag.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
        int GetFailedSelectorTagIndex();

        /// <summary>
        /// Gets the count of ancestor levels.
        /// </summary>
        /// <returns>The count of ancestor levels.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        int GetAncestorLevelCount();

        /// <summary>
        /// Gets the ancestors at a specific tag level.
        /// </summary>
        /// <param name="tagLevel">The tag level.</param>
        /// <returns>An array of UI node search results.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        UiNodeSearchResult[] GetAncestorsAtTagLevel([In] int tagLevel);
    }

    /// <summary>
    /// Interface for UI selections.
    /// </summary>
    [ComImport]
    [Guid("BB0A1652-6C6B-4974-B4C7-6C56FC4A7A2D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiSelection
    {
        /// <summary>
        /// Starts an interactive selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        void DoInteractive();
    }

    /// <summary>
    /// Result of a selection operation.
    /// </summary>
    [ComImport]
    [Guid("B3FC2B9B-7EA8-4255-AF5B-0F810B0AD75E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiSelectionResult
    {
        /// <summary>
        /// Gets the result code for the operation.
        /// </summary>
        /// <returns>The <see cref="UiSelectionResultCode"/> for the operation.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        UiSelectionResultCode GetResultCode();

        /// <summary>
        /// Gets the node in the result.
        /// </summary>
        /// <returns>The <see cref="UiNode"/> in the result.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode GetNode();
    }

    /// <summary>
    /// Interface for selection sessions.
    /// </summary>
    [ComImport]
    [Guid("393E63FC-7B2A-4415-A2AC-BB23FB0C26D0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiSelectionSession
    {
        /// <summary>
        /// Starts an interactive selection session.
        /// </summary>
        /// <param name="flags">Flags for the session.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        void Start([In] UiSelectionFlags flags);

        /// <summary>
        /// Checks if the session is in progress.
        /// </summary>
        /// <returns>True if in session; otherwise, false.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        bool InSession();

        /// <summary>
        /// Stops the interactive selection session.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        void Stop();

        /// <summary>
        /// Creates a selection result from a point.
        /// </summary>
        /// <param name="x">The x-coordinate.</param>
        /// <param name="y">The y-coordinate.</param>
        /// <param name="skipWnds">Window handles to skip during selection.</param>
        /// <returns>The selection result.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiSelectionResult FromPoint([In] int x, [In] int y, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] int[] skipWnds);
    }

    /// <summary>
    /// Interface for selection session events.
    /// </summary>
    [ComImport]
    [Guid("A22E45F9-2142-4B42-B123-15B1C0D6CCCF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IUiSelectionSessionEvents
    {
        /// <summary>
        /// Handles mouse down events.
        /// </summary>
        /// <param name="pEvent">The mouse down event.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(1)]
        void MouseDown([In, MarshalAs(UnmanagedType.Interface)] UiMouseDownEvent pEvent);

        /// <summary>
        /// Handles mouse up events.
        /// </summary>
        /// <param name="pEvent">The mouse up event.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(2)]
        void MouseUp([In, MarshalAs(UnmanagedType.Interface)] UiMouseUpEvent pEvent);

        /// <summary>
        /// Handles mouse move events.
        /// </summary>
        /// <param name="pEvent">The mouse move event.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(3)]
        void MouseMove([In, MarshalAs(UnmanagedType.Interface)] UiMouseMoveEvent pEvent);

        /// <summary>
        /// Handles key down events.
        /// </summary>
        /// <param name="pEvent">The key down event.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(4)]
        void KeyDown([In, MarshalAs(UnmanagedType.Interface)] UiKeyDownEvent pEvent);

        /// <summary>
        /// Handles key up events.
        /// </summary>
        /// <param name="pEvent">The key up event.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(5)]
        void KeyUp([In, MarshalAs(UnmanagedType.Interface)] UiKeyUpEvent pEvent);

        /// <summary>
        /// Handles mouse wheel vertical events.
        /// </summary>
        /// <param name="pEvent">The mouse wheel vertical event.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(6)]
        void MouseWheelV([In, MarshalAs(UnmanagedType.Interface)] UiMouseWheelVerticalEvent pEvent);

        /// <summary>
        /// Handles mouse wheel horizontal events.
        /// </summary>
        /// <param name="pEvent">The mouse wheel horizontal event.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(7)]
        void MouseWheelH([In, MarshalAs(UnmanagedType.Interface)] UiMouseWheelHorizontalEvent pEvent);

        /// <summary>
        /// Handles pre-mouse wheel events.
        /// </summary>
        /// <param name="pEvent">The pre-mouse wheel event.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(8)]
        void PreMouseWheel([In, MarshalAs(UnmanagedType.Interface)] UiPreMouseWheelEvent pEvent);
    }

    /// <summary>
    /// Delegate for the KeyDown event.
    /// </summary>
    /// <param name="pEvent">The key down event.</param>
    [ComVisible(false)]
    public delegate void IUiSelectionSessionEvents_KeyDownEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiKeyDownEvent pEvent);
}
