/*
 * Contract for a controlled browser: creating, enumerating and looking up pages, closing, process
 * and profile details, and mapping pages to native widget window handles and screen positions.
 */
using Newtonsoft.Json.Linq;
using UiPath.Code.Shared.BrowserDefines;

namespace UiPath.CdpBridge.Contracts.Browser
{
  internal interface IBrowser
  {
    event Func<IPage, Task> OnNewPage;
    Task<IPage> NewPage(bool newWindow = false);
    Task<IPage[]> GetAllPages();
    Task Close();
    IPage GetPageByID(int pageId);
    Task<IPage?> GetActivePageFromWidgetWindowHwnd(nint hwndOfBrowserWindow);
    bool IsClosed { get; }

    uint BrowserProcessID { get; }

    BrowserType BrowserType { get; }

    string UserDataDir { get; }
    Task<nint[]> GetWidgetWindowsHwnds(IPage[] pages);
    Task<PagePositionalData> GetPagePositionalData(IPage page);
  }
}
