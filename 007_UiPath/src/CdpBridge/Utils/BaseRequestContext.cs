namespace UiPath.CdpBridge.Utils;

/// <summary>
/// Base request context, singular value from the batch. Given to handlers
/// Contains parsed request details.
/// </summary>
internal class BaseRequestContext<REQ>
{
	/// <summary>
	/// Raw request kept beside the parsed Request, so handlers can still read fields the typed
	/// model lacks.
	/// </summary>
	public RequestJObject RequestJObject { get; private set; }
 	public REQ Request { get; private set;}
	public BaseRequestContext(RequestJObject requestJObject, REQ request)
	{
		RequestJObject = requestJObject;
		Request = request;
	}
}
