/*
 * Pairs a browser driver return code with an optional typed response, so callers can test for
 * success and map the payload to another type while the code is kept.
 */
using JetBrains.Annotations;

namespace UiPath.CdpBridge.Contracts.Browser
{
  internal record struct CallBrowserDriverResult<RES>
  {
    public CallBrowserDriverReturnCode ReturnCode;
    public RES? Response;

    public CallBrowserDriverResult(CallBrowserDriverReturnCode retunCode)
    {
      this.ReturnCode = retunCode;
      this.Response = default;
    }

    public CallBrowserDriverResult(CallBrowserDriverReturnCode returnCode, RES? response)
    {
      this.ReturnCode = returnCode;
      this.Response = response;
    }

    public bool IsSuccess()
      => this.ReturnCode == CallBrowserDriverReturnCode.SUCCESS;

    public bool IsError()
      => this.ReturnCode != CallBrowserDriverReturnCode.SUCCESS;

    /// <summary>
    /// Success alone does not guarantee a payload, because a SUCCESS result can still carry a null
    /// response.
    /// </summary>
    public bool IsSuccessWithResponse()
      => this.IsSuccess() && this.Response is not null;

    /// <summary>
    /// The translator runs only on a non-null response; otherwise the new result gets OTHER's
    /// default, and the return code carries over unchanged.
    /// </summary>
    public CallBrowserDriverResult<OTHER> Translate<OTHER>([InstantHandle] System.Func<RES, OTHER> translator)
    {
      OTHER? response = default;
      if (this.Response is not null)
      {
        response = translator(this.Response);
      }
      return new CallBrowserDriverResult<OTHER>(this.ReturnCode, response);
    }

    public override string ToString()
    {
      // Tells a null response apart from one whose ToString yields null.
      var res = this.Response is null ? "*null*" : (this.Response.ToString() ?? "*null_string*");
      return $"{{{this.ReturnCode}, {typeof(RES).Name}: {res}}}";
    }
  }

  internal enum CallBrowserDriverReturnCode
  {
    SUCCESS,
    FAIL,
    TIMEOUT,
    INVALID_BROWSER_DRIVER_RESPONSE,
    FAILED_TO_INJECT_BROWSER_DRIVER_CODE,
    TOO_MANY_FRAME_FORWARDS
  }
}
