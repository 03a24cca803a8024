/*
 * Declares the enums and one interface shared by browser requests: return codes, frame forwarding
 * and identification, search scope, screenshot options and request metadata bits. Most result
 * enums put failure at 0, so an unset value reads as failure, while the two Html result enums put
 * Success at 0. HighlightDisplayMode and MetadataFlags are bit sets; the rest hold one value at a
 * time.
 */
namespace UiPath.Code.Shared.BrowserRequests
{
    using UiPath.CodeGenerator.Annotations;
    using System;

    internal enum BrowserReturnCodes
    {
        FAIL = 0,
        SUCCESS = 1,
        BROWSER_OUTDATED_FOR_DEBUGGER = 2,
        EXTENSION_OUTDATED_FOR_DEBUGGER = 3,
        BROWSER_DEBUGGER_PROTOCOL_NOT_SUPPORTED = 4,
        ATTACH_DEBUGGER_FAILED = 5,
        DETACH_DEBUGGER_FAILED = 6,
        CANNOT_ATTACH_DEBUGGER_TO_EXTENSION = 7,
        MOUSE_WHEEL_DEBUGGER_NOT_SUPPORTED = 8,
        SIM_CLICK_WITH_NEGATIVE_OFFSET_NOT_SUPPORTED = 9,
        ACCESS_DENIED = 10,
        TIMEOUT = 11,
    }

    internal enum CrossFrameForwardType
    {
        ToParentFrame = 0,
        ToChildFrame = 1,
        ToSameFrame = 2,
        SameFrameFallback = 3,
        ToTargetFrame = 4,
    }

    // Keep in sync with Cpp code in DriverManager.cs
    internal enum DevtoolsCommand
    {
        RemoveKey = 0,
        PutElementWithIdInKey = 1,
        FindIdOfElementFromKey = 2,
        ToBeRemoved_SetAttributeName = 3,
    }

    /// <summary>
    /// Success is 2 here, not 1 as in the other return enums, so a comparison against 1 does not
    /// detect success for this type.
    /// </summary>
    internal enum ExecuteScriptRetCode
    {
        Failed = 0,
        // FAIL cases where we don't even need to wait for registration because we couldn't get a valid scriptId
        CouldNotFindScriptId = 1,
        Success = 2,
    }

    internal enum ExtractTableStatus
    {
        Start = 0,
        InProgress = 1,
        End = 2,
    }

    internal enum FindScope
    {
        FIND_CHILDREN = 0,
        FIND_DESCENDANTS = 1,
        FIND_TOP_LEVEL = 2,
    }

    internal enum FrameIdType
    {
        IndexInParent = 0,
        HtmlContentIdInParent = 1,
        NativeFrameId = 2,
        SingleEmbedTag = 3,
    }

    /// <summary>
    /// Only Fail is numbered; the rest follow as 1 to 4, so inserting a member shifts every later
    /// value.
    /// </summary>
    internal enum FromFocusResult
    {
        Fail = 0,
        Success,
        NoFocusedElement,
        BrowserSettingsUrl,
        CannotCommunicateWithBrowser,
    }

    /// <summary>
    /// ElementAndClippingRegion is the OR of the two regions, 3, so a test for either single bit
    /// also matches it.
    /// </summary>
    [Flags]
    internal enum HighlightDisplayMode
    {
        None = 0,
        ElementRegion = 1,
        ClippingRegion = 2,
        ElementAndClippingRegion = ElementRegion | ClippingRegion,
    }

    internal enum HtmlContainerType
    {
        Tree = 0,
        TreeNode = 1,
    }

    /// <summary>
    /// Unlike the return enums above, 0 here means Success, so a default value reads as success.
    /// </summary>
    internal enum HtmlSelectedRangeResult
    {
        Success = 0,
        Failure = 1,
        InvalidArg = 2,
        NotSupported = 3,
        RangeSelectNotSuported = 4,
    }

    internal enum HtmlTreeExpandPathResult
    {
        Success = 0,
        Failure = 1,
        NotSupported = 2,
        PathNotFound = 3,
        NodeExpandFailure = 4,
        RetryAfterExpandNode = 5,
    }

    /// <summary>
    /// Exposes two independent switches, one for calls redirected across frames and one for the
    /// same frame, both readable and writable.
    /// </summary>
    [GeneratorSettings.GeneratorIgnore]
    internal interface IRedirectPermisionFlags
    {
        bool AllowCrossFrameRedirectCalls { get; set; }

        bool AllowSameFrameRedirectCalls { get; set; }
    }

    /// <summary>
    /// Each member is one bit, so a request can carry several at once: NeedsPositionData |
    /// DoNotWaitForReply is 0x9.
    /// </summary>
    [Flags]
    internal enum MetadataFlags
    {
        None = 0,
        NeedsPositionData = 0x1,
        MayTriggerPageNavigation = 0x2,
        NeedsRedirectPermissions = 0x4,
        DoNotWaitForReply = 0x8,
        CheckBrowserIsResponsive = 0x10,
        UseSAPSDK = 0x20,
        UseSAPAriba = 0x40,
    }

    internal enum NavigateReturnCodes
    {
        Fail = 0,
        Success = 1,
        LocalFileNoAccess = 2,
    }

    internal enum PlatformOs
    {
        Windows = 0,
        Mac = 1,
        Linux = 2,
    }

    internal enum RequestRetCode
    {
        Fail = 0,
        Success = 1,
    }

    internal enum ScreenShotFormat
    {
        Png = 0,
        Jpeg = 1,
    }

    internal enum ScreenShotMode
    {
        Element = 0,
        Viewport = 1,
        FullPage = 2,
        Bounds = 3,
    }

    internal enum SearchType
    {
        FIND_FIRST = 0,
        FIND_ALL = 1,
        FIND_SIMILAR = 2,
    }
}
