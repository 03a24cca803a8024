/*
 * A response carrying only the inherited return code, which defaults to Fail.
 */
namespace UiPath.Code.Shared.BrowserRequests;

internal class ScrollIntoViewResponse : RequestRetCodeResponse
{
    public ScrollIntoViewResponse() : this(RequestRetCode.Fail)
    {
    }

    public ScrollIntoViewResponse(RequestRetCode retCode) : base(retCode)
    {
    }
}
