/*
 * Invocation kinds given the separate bit values 1, 2 and 4, so they can be combined with bitwise
 * OR.
 */
namespace UiPath
{
	public enum ActiveXInvokeMethod
	{
		AIM_FUNC = 1,
		AIM_PROPGET = 2,
		AIM_PROPPUT = 4
	}
}
