/*
 * Looks up one page's widget window handle through the batch query, and returns zero when the
 * count of handles isn't exactly one.
 */
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge.Contracts.Browser
{
  internal static class BrowserExtensions
  {
    public static async Task<nint> GetWidgetWindowHwnd(this IBrowser browser, IPage page)
    {
      var hwnds = await browser.GetWidgetWindowsHwnds(new IPage[] { page });

      if (hwnds.Length != 1)
      {
        Log.Error($"Expected one HWND in return for page with id {page.ID}.");
        return IntPtr.Zero;
      }

      // A zero handle is logged, yet it is still returned as is.
      if (hwnds[0] == IntPtr.Zero)
      {
        Log.Error($"For page with id {page.ID} we couldn't find a HWND.");
      }

      return hwnds[0];
    }
  }
}
