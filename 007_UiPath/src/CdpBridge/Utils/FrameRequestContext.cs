using UiPath.CdpBridge.Contracts.Browser;

namespace UiPath.CdpBridge.Utils;

/// <summary>
/// Extension for PageRequestContext, containing a frame (the frame on which the request is applied, never null)
/// </summary>
internal class FrameRequestContext<REQ> : PageRequestContext<REQ>
{
	/// <summary>
	/// The frame is set once in the constructor and cannot be changed afterwards.
	/// </summary>
	public IFrame Frame { get; private set;}
	public FrameRequestContext(RequestJObject requestJObject, REQ request, IBrowser browser, IPage page, IFrame frame): base(requestJObject, request, browser, page)
	{
		Frame = frame;
	}
}
