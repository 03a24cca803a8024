using UiPath.CdpBridge.Contracts.Browser;

namespace UiPath.CdpBridge.Utils;

/// <summary>
/// Extension to BaseRequestContext that contains the browser used (never null)
/// </summary>
internal class BrowserRequestContext<REQ>: BaseRequestContext<REQ>
{
	/// <summary>
	/// Setters are private, so the browser is fixed when the context is built and cannot be swapped
	/// later.
	/// </summary>
	public IBrowser Browser { get; private set;}
	public BrowserRequestContext(RequestJObject requestJObject, REQ request, IBrowser browser) : base(requestJObject, request)
	{
		Browser = browser;
	}
}
