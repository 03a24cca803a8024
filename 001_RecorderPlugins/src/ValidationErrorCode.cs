namespace Recorder.Plugins
{
    /// <summary>
    /// The numbers are serialized as validationError, so existing values must not be renumbered.
    /// </summary>
    public enum ValidationErrorCode
    {
        /// <summary>
        /// None is not returned by DriverTools, because a passing check yields a null result
        /// instead.
        /// </summary>
        None = 0,

        GenericExtensionRequired = 1,
        GenericAdminRequired = 2,
        RemoteRuntimeNotRunning = 3,
        RemoteIncompatibleRuntime = 4,
        RemoteDriverVersionMismatch = 5,
        RemoteGenericExtensionRequired = 6,

        IEFlashAndSilverlightOnlySupport = 7,
        IEModeTabBlockedInEdge = 8,
        IEProtectedMode = 9,

        BrowserIsNotSupported = 10,
        BrowserMultipleProfiles = 11,
        BrowserWindowExtensionNotWorking = 12,
        BrowserExtensionFileUrlNotEnabled = 13,
        BrowserTabContentInaccessible = 14,

        SapGuiInternalError = 15,
        SapGuiNotInstalled = 16,
        SapGuiScriptingDisabledByAdministrator = 17,
        SapGuiScriptingDisabledByUser = 18,
        SapGuiScriptingWarnOnAttach = 19,
        SapGuiScriptingWarnOnConnection = 20,
    }
}
