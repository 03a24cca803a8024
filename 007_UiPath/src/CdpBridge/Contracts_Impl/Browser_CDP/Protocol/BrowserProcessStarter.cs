/*
 * Launches Chrome through ChromeLauncher, then connects a CdpWebSocket to the DevTools WebSocket
 * URL the launch returned and wraps the process and socket in a CdpBrowser. OpenNewBrowserWindow
 * instead asks a fresh launcher to open a window and returns its code. Launcher failure codes pass
 * through unchanged. A reported success that lacks a process or URL is logged and turned into
 * Failed.
 */
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.Driver.Logging.Shared;
using ChromeLauncher = UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.ChromeLauncher;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;

internal class BrowserProcessStarter
{
    public static async Task<StartBrowserResult> StartChrome(StartBrowserOptions opts, Func<ISession, object> companionCreator, CancellationToken cancellationToken)
    {
        ChromeLauncher chromeLauncher = new ChromeLauncher(null);

        ChromeLauncher.StartBrowserResult startBrowserResult = await chromeLauncher.StartBrowser(opts, cancellationToken);
        // Returning here leaves BrowserProcess null, so a caller gets a browser only together with
        // Success.
        if (startBrowserResult.RetCode != StartBrowserRetCode.Success)
        {
            return new(startBrowserResult.RetCode);
        }

        if (startBrowserResult.Process == null || string.IsNullOrEmpty(startBrowserResult.WebsocketUrl))
        {
            Log.Error($"ChromeLauncher.StartBrowser failed, process == null: {startBrowserResult.Process == null}, WebSocket url: {startBrowserResult.WebsocketUrl}");
            return new(StartBrowserRetCode.Failed);
        }

        var ws = new CdpWebSocket(opts.DefaultSessionTimeoutMs, companionCreator);
        // Connect is awaited before CdpBrowser is built, so the browser gets a socket that has
        // already connected. Any exception from Connect propagates, because nothing here catches
        // it.
        await ws.Connect(startBrowserResult.WebsocketUrl);
        var browser = new CdpBrowser(startBrowserResult.Process, ws);

        return new(StartBrowserRetCode.Success, browser);
    }

    public static async Task<StartBrowserRetCode> OpenNewBrowserWindow(StartBrowserOptions opts, CancellationToken cancellationToken)
    {
        ChromeLauncher chromeLauncher = new ChromeLauncher(null);
        return await chromeLauncher.OpenNewBrowserWindow(opts, cancellationToken);
    }

    /// <summary>
    /// BrowserProcess is null on every failure path above.
    /// </summary>
    public record StartBrowserResult(StartBrowserRetCode RetCode, IBrowserProcess? BrowserProcess = null);
}
