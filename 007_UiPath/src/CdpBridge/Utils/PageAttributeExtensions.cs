using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge.Utils;

internal static class PageAttributeExtensions
{
	private static List<string> TabAttributes = new List<string>
	{
		"readystate",
		"windowid",
		"indexinwindow",
		"isactive",
		"tabid",
	};

	/// <summary>
	/// The lookup lower-cases the name, so attribute names match case-insensitively.
	/// </summary>
	public static bool IsCdpComputedTabAttribute(string attributeName) => TabAttributes.Contains(attributeName.ToLower());
	public static bool IsCdpComputedTabAttribute(this IPage page, string attributeName) => IsCdpComputedTabAttribute(attributeName);

	/// <summary>
	/// returns a string value to be sent in response to the client
	/// </summary>
	public static async Task<string?> ComputeTabAttribute(this IPage page, string attributeName)
	{
		try
		{
			return await GetTabAttribute_Impl(page, attributeName);
		}
		catch ( Exception e )
		{
			Log.Error($"GetTabAttribute_Impl exception: {e.Message}\n\n{e.StackTrace}");
			return null;
		}
	}

	//		windowID
  // associated to the page = the id of the IBrowser when the page is ins IPage.
  // the ID doesn't change when the page is moved between windows
	private static async Task<string?> GetTabAttribute_Impl(IPage page, string attributeName)
	{
		switch ( attributeName.ToLower() )
		{
		case "readystate":
			// Returns "1" or "0" rather than a boolean, because results are sent back as strings.
			return page.IsLoaded ? "1" : "0";

		case "windowid":
		{
			var windowID = await page.GetWindowId();
			// Null means the window is unknown and is passed on as a missing value.
			return windowID == null ? null : $"{windowID}";
		}

		case "indexinwindow":
		{
			var pageWindowID = await page.GetWindowId();
			if ( ! pageWindowID.HasValue )
				return null;

			var allPages = await page.ContainingBrowser.GetAllPages();

			// The count is 1-based: in window 7 holding tabs A, B and C, tab B gives 2. Only pages
			// in the same window are counted, up to and including this page.
			int idx = 0;
			foreach ( var p in allPages )
			{
				if ( (await p.GetWindowId()) == pageWindowID )
					idx++;
				
				if ( p.ID == page.ID )
					break;
			}

			// If this page is not listed, the result is the number of pages in its window.
			return $"{idx}";
		}

		case "isactive":
		{
			var hwndWidget = await page.ContainingBrowser.GetWidgetWindowHwnd(page);
			// A null active page makes the comparison false, so the result is "0".
			var activePage = await page.ContainingBrowser.GetActivePageFromWidgetWindowHwnd(hwndWidget);

			int pageID = page.ID; // activePage can be null (if we did not track enough on the chromium side or if we don't have that information at all (eg: Ctrl-T)), which makes CompareID return false
			int? activeID = activePage?.ID;
			return pageID == activeID ? "1" : "0";
		}

		case "tabid":
			return $"{page.ID}";

		default:
			Log.Error($"GetHtmlAttribute: unknown attribute name '{attributeName}'");
	 		return null;
		}

	}

	/// <summary>
	/// elementIds that are really tabs still have the Tab ID parsed correctly on this side
	/// </summary>
	public static void ExtractTabIds(this IEnumerable<string?> customIds, out List<int> tabIds, out bool allIdsRepresentTabs)
	{
		tabIds = new List<int>();
		allIdsRepresentTabs = true;
		foreach ( var customId in customIds )
		{
			var elemId = customId.TryParseCustomId();
			if ( elemId == null )
			{
				// -1 keeps tabIds aligned one-to-one with customIds for unparsable entries; such
				// entries do not clear allIdsRepresentTabs.
				tabIds.Add(-1);
				continue;
			}

			// The cast keeps only the low 32 bits of TabId if the value is wider than int.
			tabIds.Add((int) elemId.TabId);

			if ( ! elemId.IsTabRequest() )
				allIdsRepresentTabs = false;
		}
	}	
}
