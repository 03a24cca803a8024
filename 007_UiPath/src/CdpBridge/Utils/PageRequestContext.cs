using UiPath.CdpBridge.Contracts.Browser;

namespace UiPath.CdpBridge.Utils;

/// <summary>
/// Extension to BrowserRequestContext containing the page where the request must be applied (never null)
/// </summary>
internal class PageRequestContext<REQ>: BrowserRequestContext<REQ>
{
	/// <summary>
	/// Set only in the constructor; handlers receive the page already resolved for the request.
	/// </summary>
	public IPage Page { get; private set; }
	public PageRequestContext(RequestJObject requestJObject, REQ request, IBrowser browser, IPage page): base(requestJObject, request, browser)
	{
		Page = page;
	}
}
