/*
 * Forwards a driver request to the content dispatcher and wraps the result. The inner request JSON
 * goes to ContentDispatcher unchanged. The JSON that comes back is returned as ResponseJson,
 * together with an integer status derived from whether that JSON is empty.
 */
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.CdpBridge.Utils;
using static UiPath.CdpBridge.Services;
using static UiPath.CdpBridge.Tools.LogUtils;
using UiPath.Driver.Logging.Shared;

#pragma warning disable SA1649 // File name should match first type name

namespace UiPath.CdpBridge
{
    internal partial class Handlers_Background
    {
        /// <summary>
        /// The numeric values are what the response's Status field carries, for example Success is
        /// sent as 1.
        /// </summary>
        private enum RequestStatus
        {
            Fail = 0,
            Success = 1,
            Timeout = 2,
            ScriptError = 3,
        }

        public async Task<BrowserDriverRequestResponse> BrowserDriverRequest(BrowserRequestContext<BrowserDriverRequestRequest> ctx)
        {
            var timeoutOccured = false;

            var responseJson = "";
            try
            {
                // A null result from the content dispatcher is coalesced to an empty string, so it
                // is treated the same as a thrown exception.
                responseJson = await ContentDispatcher.Dispatch(ctx.Request.RequestJson) ?? "";
            }
            catch (Exception ex)
            {
                ex.Trace("exception in ContentDispatcher");
                responseJson = "";
            }

            var status = RequestStatus.Fail;
            // Any non-empty JSON counts as Success, even if it describes an error. Only an empty
            // string yields Fail, with Status sent as 0.
            if (responseJson == "")
            {
                status = timeoutOccured ? RequestStatus.Timeout : RequestStatus.Fail;
                LogExtra("content call failed");
            }
            else
            {
                status = RequestStatus.Success;
            }

            // The response is returned even on failure, so Dispatch serializes a reply with an
            // empty ResponseJson rather than returning null.
            var response = new BrowserDriverRequestResponse{
                Status = (int)status,
                ResponseJson = responseJson
            };
            return response;
        }
    }
}
