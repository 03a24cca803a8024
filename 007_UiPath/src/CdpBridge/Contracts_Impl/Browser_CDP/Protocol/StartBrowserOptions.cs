/*
 * Launch settings for a browser. DefaultSessionTimeoutMs defaults to 30000, and StartChrome passes
 * it to CdpWebSocket.
 */
using UiPath.Code.Shared.BrowserDefines;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;

internal record StartBrowserOptions(BrowserType BrowserType, string BrowserExePath, string UserDataDirectory, string ExtraArgs = "", uint DefaultSessionTimeoutMs = 30U * 1000, bool Incognito = false, bool Headless = false);
