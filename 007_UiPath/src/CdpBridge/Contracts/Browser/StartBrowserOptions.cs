using UiPath.Code.Shared.BrowserDefines;

namespace UiPath.CdpBridge.Contracts.Browser
{
  /// <summary>
  ///   Declare all options we could pass to start a browser.
  /// </summary>
  internal record StartBrowserOptions(
    BrowserType BrowserType, string BrowserExePath, string UserDataDir, string ExtraArgs,
    bool Incognito = false, bool Headless = false);
}
