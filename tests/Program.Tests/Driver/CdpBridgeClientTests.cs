using System.Diagnostics;
using System.Reflection;
using UiPath.Code.Shared.BrowserDefines;
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.DriverCore.CdpBridgeClient.Services;
using UiPath.DriverCore.CdpBridgeClient.Utils;

namespace Program.Tests.Driver;

/// <summary>005's CdpBridge client against a CdpBridge (007) this test starts.</summary>
public class CdpBridgeClientTests
{
    /// <summary>CdpBridge's build output (its path is written into the test assembly by the build).</summary>
    static string CdpBridgeDll() => typeof(CdpBridgeClientTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
        .Single(a => a.Key == "CdpBridgeDll").Value!;

    [Fact]
    public async Task Client_FindsTheBridgeByItsPipe_StartsABrowser_AndReadsItsUserDataDir()
    {
        // The prefix comes from the client's own helper, so the cache can read the browser name
        // "chrome" back from the pipe name.
        var prefix = PipeUtils.GetPipePrefixWithBrowser("chrome");
        using var bridge = Process.Start(new ProcessStartInfo("dotnet", [CdpBridgeDll(), prefix]))!;
        try
        {
            var pipeName = prefix + bridge.Id;
            // The pipe is waited for before Refresh, so the bridge is already visible when the
            // cache is filled.
            Assert.True(SpinWait.SpinUntil(() => PipeUtils.GetPipeNames().Contains(pipeName), 20000));
            var cache = CdpBridgeInfoCacheService.GetInstance();
            cache.Refresh();
            // Other bridges may be running. Exactly one entry must belong to this process.
            var info = Assert.Single(cache.EnumerateCdpBridges(), b => b.Process.Id == bridge.Id);
            Assert.Equal(("chrome", pipeName), (info.BrowserName, info.PipeName));

            var userDataDir = Directory.CreateTempSubdirectory("cdp-profile").FullName;
            using var cts = new CancellationTokenSource(60000);
            StartBrowserResponse? started;
            // The named mutex is held only for the StartBrowser request, and only 5 s are spent
            // waiting to acquire it.
            using (await OpenBrowserMutex.Acquire("Program.Tests.StartBrowser", 5000))
                started = await CdpBridgeConnector.SendRequestAsync<StartBrowserRequest, StartBrowserResponse>(pipeName, new StartBrowserRequest
                {
                    RequestId = NativeHostRequestId.StartBrowser,
                    BrowserType = BrowserType.Chrome,
                    BrowserExePath = Environment.GetEnvironmentVariable("CHROMIUM_PATH") ?? "/usr/bin/chromium",
                    UserDataDir = userDataDir,
                    Url = "about:blank",
                    ExtraArgs = "--headless=new --no-sandbox",
                    TimeoutMs = 30000
                }, cts.Token);

            Assert.Equal(StartBrowserRetCode.Success, started?.RetCode);
            // The user data dir is read back from the bridge by its PID, after the browser has
            // been started.
            Assert.Equal(userDataDir, await cache.GetUserDataDir(bridge.Id, cts.Token));
        }
        finally
        {
            // Killing the whole tree also ends the Chromium it started, even when an assertion
            // failed.
            bridge.Kill(entireProcessTree: true);
        }
    }
}
