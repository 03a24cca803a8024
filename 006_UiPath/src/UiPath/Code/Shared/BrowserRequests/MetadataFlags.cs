/*
 * Per-request option bits, one per member from 1 << 0 to 1 << 6, combined with OR; for example
 * NeedsPositionData | DoNotWaitForReply = 1 | 8 = 9. None means no options.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

using System;

namespace UiPath.Code.Shared.BrowserRequests
{
    [Flags]
    internal enum MetadataFlags
    {
        None                          = 0,
        NeedsPositionData             = 1 << 0,
        MayTriggerPageNavigation      = 1 << 1,
        NeedsRedirectPermissions      = 1 << 2,
        DoNotWaitForReply             = 1 << 3,
        CheckBrowserIsResponsive      = 1 << 4,
        UseSAPSDK                     = 1 << 5,
        UseSAPAriba                   = 1 << 6
    }
}
