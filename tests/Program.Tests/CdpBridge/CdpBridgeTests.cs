using System.Diagnostics;
using System.Text.Json.Nodes;

namespace Program.Tests.CdpBridge;

/// <summary>CdpBridge's bridge-level requests, sent on its pipe; requestId values are NativeHostRequestId's.</summary>
public class CdpBridgeTests
{
    const string Handshake = """{"requestId":0}""";
    const string CanLoadDriverInBrowserExtension = """{"requestId":2}""";
    const string GetDriverVersionsEmbeddedInExtension = """{"requestId":3}""";
    const string GetBrowserData = """{"requestId":7}""";
    const string GetCdpBridgeInfo = """{"requestId":10}""";

    static string StartBrowser(string exePath, string userDataDir) => new JsonObject
    {
        ["requestId"] = 9, ["browserType"] = 3, ["browserExePath"] = exePath, ["userDataDir"] = userDataDir,
        ["url"] = "about:blank", ["extraArgs"] = "--headless=new --no-sandbox", ["timeoutMs"] = 30000,
    }.ToJsonString();

    static string SetBrowserData(string browserData) => new JsonObject { ["requestId"] = 8, ["browserData"] = browserData }.ToJsonString();

    [Theory]
    [InlineData(null)] // no argument
    [InlineData("")]
    public void Start_WithoutAPipeName_ExitsWith1(string? pipeName)
    {
        using var process = CdpBridgeProcess.Start(pipeName == null ? [] : [pipeName]);
        Assert.True(process.WaitForExit(20000));
        Assert.Equal(1, process.ExitCode);
    }

    [Fact]
    public void WithoutBrowser_AnswersHandshakeAndCanLoad_NotBrowserRequests_NorMalformedOnes()
    {
        using var bridge = new CdpBridgeProcess();

        Assert.Equal("{}", bridge.Send(Handshake));
        Assert.False((bool)JsonNode.Parse(bridge.Send(CanLoadDriverInBrowserExtension))!["isBrowserDriverLoadedInExtension"]!);
        // Before a browser is started, these requests and malformed JSON get no reply at all. The
        // second Handshake shows the bridge is still serving after them.
        Assert.Equal("", bridge.Send(GetCdpBridgeInfo));
        Assert.Equal("", bridge.Send(GetBrowserData));
        Assert.Equal("", bridge.Send("{not json"));
        Assert.Equal("{}", bridge.Send(Handshake));
    }

    [Fact]
    public void StartBrowserFailure_AnswersExeNotFound_AndShutsDown()
    {
        using var bridge = new CdpBridgeProcess();

        var reply = JsonNode.Parse(bridge.Send(StartBrowser("/nonexistent/chromium", Directory.CreateTempSubdirectory("cdp-profile").FullName)))!;

        Assert.Equal(4, (int)reply["retCode"]!); // BrowserExeNotFound
        // A failed start makes the bridge exit by itself with code 0, so Dispose then finds it
        // already exited.
        Assert.True(bridge.Process.WaitForExit(20000));
        Assert.Equal(0, bridge.Process.ExitCode);
    }

    [Fact]
    public void WithBrowser_AnswersBridgeRequests_KeepsBrowserData_AndShutsDownWhenTheBrowserEnds()
    {
        using var bridge = new CdpBridgeProcess();
        var userDataDir = Directory.CreateTempSubdirectory("cdp-profile").FullName;
        var started = JsonNode.Parse(bridge.Send(StartBrowser(CdpBridgeProcess.Chromium, userDataDir)))!;
        Assert.Equal(0, (int)started["retCode"]!);

        var info = JsonNode.Parse(bridge.Send(GetCdpBridgeInfo))!;
        Assert.Equal((3, userDataDir), ((int)info["browserType"]!, (string)info["userDataDir"]!));
        // ArgumentList[0] is CdpBridge.dll, and its file version must be the only embedded driver
        // version reported.
        var version = FileVersionInfo.GetVersionInfo(bridge.Process.StartInfo.ArgumentList[0]).FileVersion;
        Assert.Equal([version], JsonNode.Parse(bridge.Send(GetDriverVersionsEmbeddedInExtension))!["embeddedDriverVersions"]!.AsArray().Select(v => (string?)v));
        Assert.True((bool)JsonNode.Parse(bridge.Send(CanLoadDriverInBrowserExtension))!["isBrowserDriverLoadedInExtension"]!);

        var cookies = """[{"name":"k1","value":"v1","domain":"example.test","path":"/"}]""";
        Assert.Equal(0, (int)JsonNode.Parse(bridge.Send(SetBrowserData(cookies)))!["resultCode"]!);
        // A string that is not a cookie array is refused with resultCode 2, and the cookies set
        // before are kept.
        Assert.Equal(2, (int)JsonNode.Parse(bridge.Send(SetBrowserData("not cookies")))!["resultCode"]!);
        var browserData = JsonNode.Parse((string)JsonNode.Parse(bridge.Send(GetBrowserData))!["browserData"]!)!.AsArray();
        Assert.Contains(browserData, c => (string)c!["name"]! == "k1" && (string)c["value"]! == "v1" && (string)c["domain"]! == "example.test");

        // Ending the browser must also end the bridge, with exit code 0.
        Process.GetProcessById((int)started["browserPID"]!).Kill();
        Assert.True(bridge.Process.WaitForExit(20000));
        Assert.Equal(0, bridge.Process.ExitCode);
    }
}
