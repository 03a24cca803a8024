namespace UiPath.Code.Shared.NativeHostRequests
{
    /// <summary>
    /// The kind of a native host request (NativeHostRequestBase.RequestId); the receiver dispatches on it.
    /// </summary>
    internal enum NativeHostRequestId
    {
        Handshake,
        GetBrowserHwndForTabId,
        CanLoadDriverInBrowserExtension,
        GetDriverVersionsEmbeddedInExtension,
        IsProfileWindow,
        BrowserDriverRequest,
        GetActiveTabId,
        GetBrowserData,
        SetBrowserData,
        StartBrowser,
        GetCdpBridgeInfo
    }

    /// <summary>
    /// Outcome of StartBrowserRequest (StartBrowserResponse.RetCode).
    /// </summary>
    internal enum StartBrowserRetCode
    {
        Success,
        Failed,
        Timeout,
        UnsupportedBrowserType,
        BrowserExeNotFound,
        FailedToStartBrowserProcess,
        BrowserProcessTerminatedWithError,
        BrowserProfileInUse
    }
}
