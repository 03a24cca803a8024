namespace UiPath.Code.Shared.InteropDefines
{
    // Interop enums the request files name but InteropDefines.cs lacks. Members and values are
    // those of their COM counterparts in 002 (UiSelectorStrategy, UiTaskMiningFlags,
    // UiWaitForReadyLevels, UiSimulateEventType, StartApplicationFlags, UiBrowserDriverRequest),
    // which this project cannot reference.

    internal enum SelectorStrategy
    {
        USS_DEFAULT = 0,
        USS_AA_ONLY = 1,
        USS_WND_ONLY = 2,
        USS_UIA_ONLY = 3,
        USS_AUTO = 4,
        USS_JAVA_ONLY = 5,
        USS_AX_ONLY = 6,
        USS_LAST_VALUE = 7,
    }

    [Flags]
    internal enum TaskMiningFlags
    {
        TaskMiningFlag_None = 0,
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
        TaskMiningFlag_GetAnySubsystemSpecificAttribute = 126976,
        TaskMiningFlag_UseUiaFallbackForBrowsers = 131072,
        TaskMiningFlag_GetInterestingAncestorAttributes = 262144,
    }

    internal enum WaitForReadyLevels
    {
        UI_WFR_NONE,
        UI_WFR_INTERACTIVE,
        UI_WFR_COMPLETE
    }

    internal enum SimulateEventType
    {
        UI_EVENT = 0,
        UI_MOUSE_EVENT = 1,
        UI_KEYBOARD_EVENT = 2,
    }

    internal enum StartApplicationFlags
    {
        START_APPLICATION_NO_FLAGS = 0,
        START_APPLICATION_PRESERVE_ARGUMENTS = 1
    }

    /// <summary>
    /// Implicit values from 0 in declaration order, as the native request codes.
    /// </summary>
    internal enum UiBrowserDriverRequest
    {
        ToggleBlurEventsInTab,
        RouteEventsToMainFrame,
        ReplayEventInMainFrame,
        IsCoveredByPopup,
        GetReliableElement,
        LoadScript,
        ExecuteScript,
        DetachBrowserExtensionDebugger,
        ForceDetachBrowserExtensionDebugger,
    }

    /// <summary>
    /// Remote session kind of a remote window request; its values are set by the native side.
    /// </summary>
    internal enum RemoteControlType
    {
    }

    /// <summary>
    /// Result of an in-page script run (InjectAndRunJsElementResponse); its values are set by the native side.
    /// </summary>
    internal enum InjectAndRunJsReturnCode
    {
    }
}
