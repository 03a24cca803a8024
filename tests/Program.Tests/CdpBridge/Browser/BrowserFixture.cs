using System.Diagnostics;
using System.Text.Json.Nodes;

namespace Program.Tests.CdpBridge.Browser;

/// <summary>
/// One CdpBridge with one Chromium for the browser tests: Chromium runs with windows on an Xvfb
/// display of its own (so that a second StartBrowser can open a window in it and the user32
/// stand-in finds its windows), on two local pages the fixture writes.
/// </summary>
public sealed class BrowserFixture : IDisposable
{
    public string MainUrl { get; }
    public string SecondUrl { get; }
    public string UserDataDir { get; }
    public JsonNode Started { get; }
    public int MainTab { get; }
    public CdpBridgeProcess Bridge { get; }

    readonly Process _xvfb;
    readonly DirectoryInfo _pages;

    public BrowserFixture()
    {
        _pages = Directory.CreateTempSubdirectory("cdp-pages");
        MainUrl = WritePage("main.html", """
            <!doctype html><html><head><title>Browser Test Main</title></head><body style="margin:0">
            <div id="top" style="height:20px">top</div>
            <a id="link" href="second.html">to second</a>
            <h1 id="h">Hello <span style="display:none">hidden </span>world</h1>
            <input id="name" value="abc" data-x="42">
            <button id="btn" onclick="this.textContent = 'clicked ' + (window.n = (window.n || 0) + 1)">Press</button>
            <div style="height:3000px"></div>
            </body></html>
            """);
        SecondUrl = WritePage("second.html", """
            <!doctype html><html><head><title>Browser Test Second</title></head><body><input id="q" value="start"></body></html>
            """);

        // -displayfd 1: Xvfb picks a free display and writes its number on stdout
        _xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -screen 0 1280x1024x24 -nolisten tcp")
        {
            RedirectStandardOutput = true,
        })!;
        var display = _xvfb.StandardOutput.ReadLine();
        try
        {
            Bridge = new CdpBridgeProcess(new Dictionary<string, string> { ["DISPLAY"] = ":" + display });
            UserDataDir = Directory.CreateTempSubdirectory("cdp-profile").FullName;
            Started = StartBrowser(MainUrl);
            MainTab = TabId((string)Started["tabCustomId"]!);
            WaitForUrl(MainTab, MainUrl);
        }
        catch
        {
            Dispose();
            throw;
        }
    }

    string WritePage(string name, string html)
    {
        var path = Path.Combine(_pages.FullName, name);
        File.WriteAllText(path, html);
        return new Uri(path).AbsoluteUri;
    }

    public JsonNode StartBrowser(string url) => Background(new JsonObject
    {
        ["requestId"] = 9, ["browserType"] = 3, ["browserExePath"] = CdpBridgeProcess.Chromium, ["userDataDir"] = UserDataDir,
        ["url"] = url, ["extraArgs"] = "--no-sandbox --disable-gpu", ["timeoutMs"] = 30000,
    })!;

    /// <summary>A bridge-level request (requestId: NativeHostRequestId); null when no reply.</summary>
    public JsonNode? Background(JsonObject request)
    {
        var reply = Bridge.Send(request.ToJsonString());
        return reply == "" ? null : JsonNode.Parse(reply);
    }

    /// <summary>
    /// The BrowserDriverRequest reply for a driver request (messageId: ENativeMessage), which the
    /// fixture completes with the header fields a driver request carries.
    /// </summary>
    public JsonNode BrowserDriverRequest(JsonObject request)
    {
        request["frameId"] ??= 0;
        request["customId"] ??= "";
        request["metadataFlags"] ??= 0;
        request["requestTimeout"] ??= 10000;
        return Background(new JsonObject { ["requestId"] = 5, ["requestJson"] = request.ToJsonString() })!;
    }

    /// <summary>The driver request's response, or null when CdpBridge gave none.</summary>
    public JsonNode? Content(JsonObject request)
    {
        var reply = BrowserDriverRequest(request);
        return (int)reply["status"]! == 1 ? JsonNode.Parse((string)reply["responseJson"]!) : null;
    }

    /// <summary>HtmlElementIdData of a tab (no element) or of the element with that DOM id.</summary>
    public static string Id(int tab, string element = "") =>
        new JsonObject { ["tabId"] = tab, ["frameId"] = 0, ["elementId"] = element, ["virtualId"] = "" }.ToJsonString();

    public static int TabId(string customId) => (int)(double)JsonNode.Parse(customId)!["tabId"]!;

    public int OpenTab(string url, bool newWindow)
    {
        var tab = TabId((string)Content(new JsonObject { ["messageId"] = Msg.OpenTab, ["url"] = url, ["newWindow"] = newWindow })!["newTabCustomId"]!);
        WaitForUrl(tab, url);
        return tab;
    }

    /// <summary>
    /// OpenTab and StartBrowser answer once the navigation has started; a client waits for the
    /// page before it works in it (until then a request can reach the document being left).
    /// </summary>
    public void WaitForUrl(int tab, string url) => WaitUntil(() => Attribute(tab, "", "url") == url);

    public string? Attribute(int tab, string element, string name) =>
        (string?)Content(new JsonObject { ["messageId"] = Msg.GetHtmlAttribute, ["tabId"] = tab, ["customId"] = Id(tab, element), ["attrName"] = name })?["attrValue"];

    public int WindowHandle(int tab) => (int)Background(new JsonObject { ["requestId"] = 1, ["tabId"] = tab })!["windowHandle"]!;

    public int TabCount() => (int)Content(new JsonObject { ["messageId"] = Msg.GetTabCount })!["tabCount"]!;

    public static void WaitUntil(Func<bool> condition) =>
        Assert.True(SpinWait.SpinUntil(() => { Thread.Sleep(50); return condition(); }, 10000));

    public void Dispose()
    {
        if (Started?["browserPID"] is { } pid)
            try { Process.GetProcessById((int)pid).Kill(); } catch (ArgumentException) { }
        Bridge?.Dispose();
        _xvfb.Kill();
        _xvfb.WaitForExit();
        _xvfb.Dispose();
        _pages.Delete(true);
        if (UserDataDir != null)
            try { Directory.Delete(UserDataDir, true); } catch (IOException) { }
    }
}

/// <summary>ENativeMessage values of the driver requests the tests send.</summary>
static class Msg
{
    public const int ClickHtmlElem = 5, WriteTextHtmlElem = 6, FindBrowserTabs = 7, GetHtmlAttribute = 9,
        IsHtmlElemValid = 14, CloseBrowserTab = 28, NavigationCommand = 29, GetTabCount = 31, IsBrowserTabActive = 33,
        GetAttributeForElements = 36, GetHtmlValueForElements = 37, MouseWheelDebugger = 57, OpenTab = 72,
        IsAllowedFileSchemeAccess = 77, FindBrowserTab = 82, GetRectangleForElements = 101;
}
