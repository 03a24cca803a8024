using System.Text.Json.Nodes;

namespace Program.Tests.CdpBridge.Browser;

/// <summary>
/// The browser jobs, sent on CdpBridge's pipe to the one Chromium of BrowserFixture: bridge-level
/// requests (requestId) and driver requests tunnelled in BrowserDriverRequest (messageId), which
/// CdpBridge answers itself or through the in-page driver. Element ids are the pages' DOM ids.
/// </summary>
public class BrowserJobsTests : IClassFixture<BrowserFixture>
{
    /// <summary>
    /// All tests in the class share one browser. Tabs and windows opened by one test stay open for
    /// the others, so counts are checked relative to a "before" value.
    /// </summary>
    readonly BrowserFixture _f;

    public BrowserJobsTests(BrowserFixture fixture) => _f = fixture;

    static string Id(int tab, string element = "") => BrowserFixture.Id(tab, element);

    [Fact]
    public void StartBrowser_StartsChromiumOnTheUrl()
    {
        Assert.Equal(0, (int)_f.Started["retCode"]!); // Success
        Assert.True((int)_f.Started["browserPID"]! > 0);
        Assert.Equal("Browser Test Main", _f.Attribute(_f.MainTab, "", "title"));
    }

    [Fact]
    public void StartBrowser_Again_OpensANewWindowOfTheSameBrowser()
    {
        // The same user data dir goes to the running browser, so browserPID must not change.
        var again = _f.StartBrowser(_f.SecondUrl);

        Assert.Equal(0, (int)again["retCode"]!);
        Assert.Equal((int)_f.Started["browserPID"]!, (int)again["browserPID"]!);
        var tab = BrowserFixture.TabId((string)again["tabCustomId"]!);
        _f.WaitForUrl(tab, _f.SecondUrl);
        // A separate window shows up both in the page's windowid and in the bridge's window
        // handle.
        Assert.NotEqual(_f.Attribute(_f.MainTab, "", "windowid"), _f.Attribute(tab, "", "windowid"));
        Assert.NotEqual(_f.WindowHandle(_f.MainTab), _f.WindowHandle(tab));
    }

    [Fact]
    public void GetBrowserHwndForTabId_GivesTheWindowOfTheTab()
    {
        var window = _f.WindowHandle(_f.MainTab);
        var tabInNewWindow = _f.OpenTab(_f.SecondUrl, newWindow: true);
        var tabInSameWindow = _f.OpenTab(_f.SecondUrl, newWindow: false);

        Assert.NotEqual(0, window);
        Assert.NotEqual(window, _f.WindowHandle(tabInNewWindow));
        Assert.Equal(_f.WindowHandle(tabInNewWindow), _f.WindowHandle(tabInSameWindow));
        // An unknown tab gets no reply at all, not an error reply, so Background returns null.
        Assert.Null(_f.Background(new JsonObject { ["requestId"] = 1, ["tabId"] = 987654 })); // no such page: no reply
    }

    [Fact]
    public void GetActiveTabId_GivesTheTabShownInTheWindow()
    {
        var first = _f.OpenTab(_f.MainUrl, newWindow: true);
        var second = _f.OpenTab(_f.SecondUrl, newWindow: false);
        // The active tab is looked up by the handle of first's window. second was opened after it
        // without a new window, so second is expected to be shown until first is activated.
        JsonNode ActiveTab() => _f.Background(new JsonObject { ["requestId"] = 6, ["windowHandle"] = _f.WindowHandle(first) })!;

        Assert.Equal(second, BrowserFixture.TabId((string)ActiveTab()["data"]!["tabCustomId"]!));
        _f.Content(new JsonObject { ["messageId"] = Msg.NavigationCommand, ["tabId"] = first, ["command"] = "activate" });
        Assert.Equal(first, BrowserFixture.TabId((string)ActiveTab()["data"]!["tabCustomId"]!));
    }

    [Fact]
    public void IsProfileWindow_IsTrueOnlyForTheBrowsersWindows()
    {
        bool IsProfileWindow(int hwnd) =>
            (bool)_f.Background(new JsonObject { ["requestId"] = 4, ["windowHandle"] = hwnd })!["isWindowFromCurrentProfile"]!;

        Assert.True(IsProfileWindow(_f.WindowHandle(_f.MainTab)));
        // 12345 is just a handle that belongs to none of the browser's windows.
        Assert.False(IsProfileWindow(12345));
    }

    [Fact]
    public void BrowserDriverRequest_ReturnsTheContentReply_OrFailsWithoutOne()
    {
        var reply = _f.BrowserDriverRequest(new JsonObject { ["messageId"] = Msg.GetHtmlAttribute, ["tabId"] = _f.MainTab, ["attrName"] = "title" });
        var noTab = _f.BrowserDriverRequest(new JsonObject { ["messageId"] = Msg.GetHtmlAttribute, ["tabId"] = 987654, ["attrName"] = "title" });

        Assert.Equal(1, (int)reply["status"]!);
        Assert.Equal("Browser Test Main", (string)JsonNode.Parse((string)reply["responseJson"]!)!["attrValue"]!);
        // A driver request for a missing tab still gets a BrowserDriverRequest reply, with status
        // 0 and no response.
        Assert.Equal((0, ""), ((int)noTab["status"]!, (string)noTab["responseJson"]!));
    }

    /// <summary>
    /// The map is keyed by attribute name. FindBrowserTab passes matchingType 1 with a trailing "*"
    /// pattern; FindBrowserTabs passes 2 with a regex-shaped pattern.
    /// </summary>
    static JsonObject AttrMap(string name, string value, int matchingType) => new()
    {
        [name] = new JsonObject { ["name"] = name, ["value"] = value, ["matchingType"] = matchingType, ["isActive"] = true, ["caseSensitive"] = true },
    };

    [Fact]
    public void FindBrowserTab_FindsATabByTitle()
    {
        JsonNode Find(string title) => _f.Content(new JsonObject { ["messageId"] = Msg.FindBrowserTab, ["attrMap"] = AttrMap("title", title, 1) })!;

        var found = Find("Browser Test Ma*");
        var notFound = Find("No Such Title");

        Assert.Equal((1, _f.MainTab), ((int)found["retCode"]!, BrowserFixture.TabId((string)found["customId"]!)));
        // When nothing matches, retCode is 0 and customId is empty.
        Assert.Equal((0, ""), ((int)notFound["retCode"]!, (string)notFound["customId"]!));
    }

    [Fact]
    public void FindBrowserTabs_FindsEveryTabWhoseUrlMatches()
    {
        var opened = _f.OpenTab(_f.MainUrl, newWindow: false);

        var reply = _f.Content(new JsonObject { ["messageId"] = Msg.FindBrowserTabs, ["attrMap"] = AttrMap("url", ".*/main\\.html$", 2) })!;

        var tabs = reply["results"]!.AsArray().Select(r => BrowserFixture.TabId((string)r!["m_customId"]!)).ToList();
        Assert.Contains(_f.MainTab, tabs);
        Assert.Contains(opened, tabs);
        // Other tests also open MainUrl tabs in the shared browser, so there can be more than two
        // matches. Each one must still have exactly MainUrl.
        Assert.All(tabs, tab => Assert.Equal(_f.MainUrl, _f.Attribute(tab, "", "url")));
        // openTabsCount counts every open tab, not only the matches.
        Assert.Equal(_f.TabCount(), (int)reply["openTabsCount"]!);
    }

    [Fact]
    public void GetTabCount_CountsTheOpenTabs()
    {
        var before = _f.TabCount();
        _f.OpenTab(_f.SecondUrl, newWindow: false);

        // Only the difference is checked, because earlier tests may have left tabs open.
        Assert.Equal(before + 1, _f.TabCount());
    }

    [Fact]
    public void OpenTab_OpensTheUrlInANewTab()
    {
        var tab = _f.OpenTab(_f.SecondUrl, newWindow: false);

        Assert.NotEqual(_f.MainTab, tab);
        Assert.Equal(("Browser Test Second", _f.SecondUrl), (_f.Attribute(tab, "", "title"), _f.Attribute(tab, "", "url")));
    }

    [Fact]
    public void IsAllowedFileSchemeAccess_IsAllowed()
    {
        var reply = _f.Content(new JsonObject { ["messageId"] = Msg.IsAllowedFileSchemeAccess })!;

        Assert.Equal((1, true), ((int)reply["retCode"]!, (bool)reply["isAllowedAccess"]!));
    }

    [Fact]
    public void CloseBrowserTab_ClosesTheTab()
    {
        var tab = _f.OpenTab(_f.SecondUrl, newWindow: false);
        var before = _f.TabCount();

        var reply = _f.Content(new JsonObject { ["messageId"] = Msg.CloseBrowserTab, ["tabId"] = tab })!;

        Assert.Equal(1, (int)reply["retCode"]!);
        Assert.Equal(before - 1, _f.TabCount());
        // Once the tab is closed, Content gets no response, so Attribute returns null.
        Assert.Null(_f.Attribute(tab, "", "title"));
    }

    [Fact]
    public void IsBrowserTabActive_IsTrueForTheTabShownInItsWindow()
    {
        var first = _f.OpenTab(_f.MainUrl, newWindow: true);
        var second = _f.OpenTab(_f.SecondUrl, newWindow: false);
        int IsActive(int tab) => (int)_f.Content(new JsonObject { ["messageId"] = Msg.IsBrowserTabActive, ["tabId"] = tab, ["customId"] = Id(tab) })!["retCode"]!;

        // second was opened in first's window and covers it, so only second is active (1) and
        // first is not (0).
        Assert.Equal((0, 1), (IsActive(first), IsActive(second)));
    }

    [Fact]
    public void NavigationCommand_GoesBackForwardAndRefreshes()
    {
        // A fresh tab has only MainUrl in its history, so back and forward have known targets.
        var tab = _f.OpenTab(_f.MainUrl, newWindow: true);
        int Navigate(string command) =>
            (int)_f.Content(new JsonObject { ["messageId"] = Msg.NavigationCommand, ["tabId"] = tab, ["command"] = command })!["retCode"]!;
        void WaitForUrl(string url) => _f.WaitForUrl(tab, url);

        // Following the link creates the history entry that "back" returns from.
        _f.Content(new JsonObject { ["messageId"] = Msg.ClickHtmlElem, ["tabId"] = tab, ["customId"] = Id(tab, "link"), ["options"] = new JsonObject() });
        WaitForUrl(_f.SecondUrl);
        Assert.Equal(1, Navigate("back"));
        WaitForUrl(_f.MainUrl);
        Assert.Equal(1, Navigate("forward"));
        WaitForUrl(_f.SecondUrl);
        // q is changed before the refresh, so its value coming back to "start" from the HTML shows
        // the page was reloaded.
        _f.Content(new JsonObject { ["messageId"] = Msg.WriteTextHtmlElem, ["tabId"] = tab, ["customId"] = Id(tab, "q"), ["tokens"] = new JsonArray(Text("changed")) });
        Assert.Equal(1, Navigate("refresh"));
        BrowserFixture.WaitUntil(() => _f.Attribute(tab, "q", "value") == "start");
        // An unknown command gives retCode 0, not an error.
        Assert.Equal(0, Navigate("no-such-command"));
    }

    static JsonObject Text(string text) => new() { ["type"] = 0, ["value"] = text };

    /// <summary>
    /// x and y of -1 leave the click point to the bridge.
    /// </summary>
    JsonNode Click(int tab, int inputMethod) => _f.Content(new JsonObject
    {
        ["messageId"] = Msg.ClickHtmlElem, ["metadataFlags"] = 3, ["tabId"] = tab, ["customId"] = Id(tab, "btn"),
        ["x"] = -1, ["y"] = -1, ["options"] = new JsonObject { ["clickType"] = 0, ["mouseButton"] = 0, ["inputMethod"] = inputMethod },
    })!;

    [Fact]
    public void ClickHtmlElem_ClicksInThePage_AndThroughTheDebugger()
    {
        // Each new tab starts window.n at 0. "clicked 1" and then "clicked 2" show that each input
        // method fired exactly one click.
        var tab = _f.OpenTab(_f.MainUrl, newWindow: true);

        Assert.Equal(1, (int)Click(tab, inputMethod: 0)["retCode"]!);
        Assert.Equal("clicked 1", _f.Attribute(tab, "btn", "innertext"));
        Assert.Equal(1, (int)Click(tab, inputMethod: 3)["retCode"]!); // UI_DEBUGGER
        Assert.Equal("clicked 2", _f.Attribute(tab, "btn", "innertext"));
    }

    JsonObject Rectangles(int tab, int metadataFlags, params string[] customIds) => _f.Content(new JsonObject
    {
        ["messageId"] = Msg.GetRectangleForElements, ["metadataFlags"] = metadataFlags, ["tabId"] = tab,
        ["customIdList"] = new JsonArray(customIds.Select(id => (JsonNode)id).ToArray()),
    })!.AsObject();

    /// <summary>
    /// Only the first rectangle's top is used; callers pass one id.
    /// </summary>
    static int Top(JsonObject rectangles) => (int)rectangles["rectangles"]![0]!["top"]!;

    [Fact]
    public void MouseWheelDebugger_ScrollsThePage()
    {
        var tab = _f.OpenTab(_f.MainUrl, newWindow: true);
        var before = Top(Rectangles(tab, 1, Id(tab, "top")));

        var reply = _f.Content(new JsonObject
        {
            ["messageId"] = Msg.MouseWheelDebugger, ["metadataFlags"] = 1, ["tabId"] = tab, ["customId"] = Id(tab, "h"),
            ["direction"] = 3, ["distance"] = 2, // UI_BOTTOM, 2 steps of 100 pixels
        })!;

        Assert.Equal(1, (int)reply["retCode"]!);
        // Scrolling down 2 steps of 100 pixels moves #top up by 200, e.g. from 80 to -120. The
        // 3000px spacer leaves room to scroll. The test waits because the page can settle after
        // the reply.
        BrowserFixture.WaitUntil(() => Top(Rectangles(tab, 1, Id(tab, "top"))) == before - 200);
    }

    JsonNode WriteText(int tab, int inputOptions, string text) => _f.Content(new JsonObject
    {
        ["messageId"] = Msg.WriteTextHtmlElem, ["tabId"] = tab, ["customId"] = Id(tab, "name"),
        ["inputOptions"] = inputOptions, ["tokens"] = new JsonArray(Text(text)),
    })!;

    [Fact]
    public void WriteTextHtmlElem_WritesAppends_AndTypesThroughTheDebugger()
    {
        var tab = _f.OpenTab(_f.MainUrl, newWindow: true);

        Assert.Equal(1, (int)WriteText(tab, 0, "typed")["retCode"]!);
        Assert.Equal("typed", _f.Attribute(tab, "name", "value"));
        // inputOptions 4 keeps the existing text and adds to it.
        WriteText(tab, 4, " more"); // Append
        Assert.Equal("typed more", _f.Attribute(tab, "name", "value"));
        Assert.Equal(1, (int)WriteText(tab, 2, "keys")["retCode"]!); // UseDebugger: replaces the text
        Assert.Equal("keys", _f.Attribute(tab, "name", "value"));
    }

    [Fact]
    public void GetHtmlAttribute_ReadsTabAndElementAttributes()
    {
        Assert.Equal(_f.MainUrl, _f.Attribute(_f.MainTab, "", "url"));
        Assert.Equal("42", _f.Attribute(_f.MainTab, "name", "data-x"));
        Assert.Equal("H1", _f.Attribute(_f.MainTab, "h", "tag"));
        // The page is expected to be fully loaded by now, after WaitForUrl in the fixture.
        Assert.Equal("1", _f.Attribute(_f.MainTab, "", "readystate")); // computed by CdpBridge
        var missing = _f.Content(new JsonObject { ["messageId"] = Msg.GetHtmlAttribute, ["tabId"] = _f.MainTab, ["customId"] = Id(_f.MainTab, "nothing"), ["attrName"] = "id" })!;
        // A DOM id that is not in the page gives retCode 0.
        Assert.Equal(0, (int)missing["retCode"]!);
    }

    [Fact]
    public void GetAttributeForElements_ReadsOneValuePerElementOrTab()
    {
        var second = _f.OpenTab(_f.SecondUrl, newWindow: false);
        JsonNode Values(string name, params string[] ids) => _f.Content(new JsonObject
        {
            ["messageId"] = Msg.GetAttributeForElements, ["tabId"] = _f.MainTab, ["attributeName"] = name,
            ["customIdList"] = new JsonArray(ids.Select(id => (JsonNode)id).ToArray()),
        })!["attributeValues"]!;

        // The list keeps one value per id, in order; a missing element gives "".
        Assert.Equal(["42", ""], Values("data-x", Id(_f.MainTab, "name"), Id(_f.MainTab, "nothing")).AsArray().Select(v => (string?)v));
        // A tab-only id reads that tab's value even when it is not the request's tabId.
        Assert.Equal(["Browser Test Main", "Browser Test Second"], Values("title", Id(_f.MainTab), Id(second)).AsArray().Select(v => (string?)v));
    }

    [Fact]
    public void GetHtmlValueForElements_ReadsTheTextOfElementsOrTabs()
    {
        var second = _f.OpenTab(_f.SecondUrl, newWindow: false);
        string?[] Values(bool fullText, params string[] ids) => _f.Content(new JsonObject
        {
            ["messageId"] = Msg.GetHtmlValueForElements, ["tabId"] = _f.MainTab, ["getFullText"] = fullText,
            ["customIdList"] = new JsonArray(ids.Select(id => (JsonNode)id).ToArray()),
        })!["values"]!.AsArray().Select(v => (string?)v).ToArray();

        // Without getFullText the hidden span's text is left out: "Hello world", not "Hello hidden
        // world".
        Assert.Equal(["Hello world", "abc"], Values(false, Id(_f.MainTab, "h"), Id(_f.MainTab, "name")));
        Assert.Equal(["Hello hidden world"], Values(true, Id(_f.MainTab, "h")));
        var tabs = Values(false, Id(_f.MainTab), Id(second));
        // A tab's value is its page text. The second page holds only an input, so its text is "".
        Assert.Contains("to second", tabs[0]);
        Assert.Equal("", tabs[1]);
    }

    [Fact]
    public void GetRectangleForElements_GivesScreenRectangles_FromTheMergedWindowPosition()
    {
        // metadataFlags 0 gives page coordinates; 1 (NeedsPositionData) adds the window's screen
        // position.
        var inPage = Rectangles(_f.MainTab, 0, Id(_f.MainTab, "top"), Id(_f.MainTab, "nothing"))["rectangles"]!.AsArray();
        var onScreen = Rectangles(_f.MainTab, 1, Id(_f.MainTab, "top"))["rectangles"]!.AsArray(); // NeedsPositionData
        var tab = Rectangles(_f.MainTab, 1, Id(_f.MainTab))["rectangles"]!.AsArray();

        // #top is 20px high, and the body has no margin.
        Assert.Equal(20, (int)inPage[0]!["bottom"]! - (int)inPage[0]!["top"]!);
        // A missing element gives an all-zero rectangle.
        Assert.Equal(0, (int)inPage[1]!["right"]!);
        int dx = (int)onScreen[0]!["left"]! - (int)inPage[0]!["left"]!, dy = (int)onScreen[0]!["top"]! - (int)inPage[0]!["top"]!;
        Assert.True(dx > 0 && dy > 0, $"window offset {dx},{dy}");
        // #top is the first thing on a page with no margin, so the tab's rectangle starts where
        // #top does on screen.
        Assert.Equal(((int)onScreen[0]!["left"]!, (int)onScreen[0]!["top"]!), ((int)tab[0]!["left"]!, (int)tab[0]!["top"]!));
    }

    [Fact]
    public void IsHtmlElemValid_TellsWhetherTheElementExists()
    {
        int IsValid(string customId) =>
            (int)_f.Content(new JsonObject { ["messageId"] = Msg.IsHtmlElemValid, ["tabId"] = _f.MainTab, ["customId"] = customId })!["retCode"]!;

        // An id with no element, i.e. the tab itself, counts as valid.
        Assert.Equal((1, 0, 1), (IsValid(Id(_f.MainTab, "btn")), IsValid(Id(_f.MainTab, "nothing")), IsValid(Id(_f.MainTab))));
    }
}
