/*
 * Serializes a typed request to JSON, sends it through the frame's raw string call with the
 * request's timeout, and parses any reply into the typed response.
 */
using UiPath.CdpBridge.Tools;
using UiPath.Code.Shared.BrowserRequests;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge.Contracts.Browser
{
  internal static class FrameExtensions
  {
    public static async Task<CallBrowserDriverResult<RES>> CallBrowserDriver<REQ, RES>(this IFrame frame, REQ request)
      where REQ : BaseRequest
      where RES : BaseResponse
    {
      var requestString = Json.ObjectToString(request);
      var result = await frame.CallBrowserDriver(requestString, (uint)request.Timeout);
      // An error is only logged here, so any response that came back is still parsed below.
      if (result.IsError())
      {
        Log.Error($"Failed to call browser driver for request {request.Id}, result: {result.ReturnCode}");
      }

      var res = new CallBrowserDriverResult<RES>(result.ReturnCode);
      if (result.Response is not null)
      {
        res.Response = Json.StringToObject<RES>(result.Response);

        // A reply that parses to null overrides the code, even SUCCESS, with
        // INVALID_BROWSER_DRIVER_RESPONSE.
        if (res.Response is null)
        {
          Log.Error($"Failed to parse response JSON as {typeof(RES).Name}");
          res.ReturnCode = CallBrowserDriverReturnCode.INVALID_BROWSER_DRIVER_RESPONSE;
        }
      }

      return res;
    }
  }
}
