namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// Bit flags combined per request; each value is a distinct power of two.
/// </summary>
[System.Flags]
enum MetadataFlags
{
    None = 0,
    NeedsPositionData = 1,
    MayTriggerPageNavigation = 2,
    /// <summary>
    /// A request with NeedsRedirectPermissions should also be treated as MayTriggerPageNavigation,
    /// so 4 alone implies the meaning of 2.
    /// </summary>
    NeedsRedirectPermissions = 4, // implies MayTriggerPageNavigation
    DoNotWaitForReply = 8,
    CheckBrowserIsResponsive = 16,
    UseSAPSDK = 32, // set by the browser driver when it receives a request that needs to be forwarded to SAPBumblebee
    UseSAPAriba = 64,
};
