/*
 * Answers file-scheme access checks locally, always reporting success with access allowed and
 * never contacting the browser.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public Task<IsAllowedFileSchemeAccessResponse> IsAllowedFileSchemeAccess(BrowserRequestContext<IsAllowedFileSchemeAccessRequest> ctx)
    {
        var req = ctx.Request;
        using var _0 = new LogScope("C.IsAllowedFileSchemeAccess: id: " + req.CustomId, false);
        IsAllowedFileSchemeAccessResponse response = new IsAllowedFileSchemeAccessResponse()
        {
            RetCode = RequestRetCode.Success,
            IsAllowedAccess = true
        };
        Log.Info($"C.IsAllowedFileSchemeAccess: {response?.IsSuccess() == true && response?.IsAllowedAccess == true}");
        // No asynchronous work is done, so a completed task wraps the fixed response.
        return Task.FromResult(response);
    }
}
