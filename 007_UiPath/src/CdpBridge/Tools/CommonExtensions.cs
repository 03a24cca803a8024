using UiPath.Code.Shared.BrowserRequests;
using UiPath.Driver.Logging.Shared;

/// <summary>
/// Small extension methods used in the project for various operations
/// </summary>
namespace UiPath.CdpBridge.Tools;

public static class CommonExtensions
{
/////////////////////////////////////////////////////////////////////////////////////////////
// URL on traces

	/// <param name="maxLen">maximum limit to display. It will insert some characters in the middle if the URL is too big, to fit this limit</param>
	public static string ShortUrlForDisplay(this string url, int maxLen=100)
	{
		// With maxLen 100, a 300-character URL becomes its first 50 characters, "[....]" and its
		// last 50, giving 106 characters, so the result can exceed maxLen by six.
		if ( maxLen < url.Length )
			url = url.Substring(0, maxLen/2) + "[....]" + url.Substring(url.Length - maxLen/2, maxLen/2);
		return url;
	}

/////////////////////////////////////////////////////////////////////////////////////////////
// CustomID handling (sent from client, received from CEF)

	internal static HtmlElementIdData? TryParseCustomId(this string customId)
	{
		if ( string.IsNullOrEmpty(customId) )
		{
			Log.Error($"CustomId is null or empty");
			return null;
		}

		// A malformed id gives null here rather than throwing, because StringToObject swallows
		// parse errors.
		var data = Json.StringToObject<HtmlElementIdData>(customId);
			
		if ( data == null )
			Log.Error("Cannot deserialize HtmlElementIdData from req.CustomId // " + customId + " //");

		return data;
	}

	internal static bool IsTabRequest(this HtmlElementIdData elemId)
	{
		// An id counts as a whole tab only when it names no frame, element or virtual element.
		return elemId.FrameId == 0 && string.IsNullOrEmpty(elemId.ElementId) && string.IsNullOrEmpty(elemId.VirtualId);
	}
}
