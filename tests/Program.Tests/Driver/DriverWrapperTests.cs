using UiPath;
using UiPath.DriverCore.Tools;
using static UiPath.UiBrowserDriverRequestsExecutor;

namespace Program.Tests.Driver;

/// <summary>005's async wrappers over the driver, run on the driver stand-in with windows registered here.</summary>
[Collection(Program.Tests.Recorder.TaskMiningInfoTests.InputFocus)]
public class DriverWrapperTests : IDisposable
{
    /// <summary>
    /// Each instance adds 16 atomically, so instances get 0x5010, 0x5020 and so on, and tests
    /// running together never register the same handle.
    /// </summary>
    static int s_hwnd = 0x5000;
    readonly int _hwnd = Interlocked.Add(ref s_hwnd, 16);
    readonly UiElement _window, _edit, _button;

    public DriverWrapperTests()
    {
        // The title carries the handle, so a selector with this title matches only this instance's
        // window.
        _window = UiFactory.Instance.RegisterWindow(_hwnd, new UiElement("wnd", ("app", "form.exe"), ("title", $"Form {_hwnd}")));
        _edit = _window.Add(new UiElement("ctrl", ("name", "User")));
        _button = _window.Add(new UiElement("ctrl", ("name", "OK")));
    }

    /// <summary>
    /// Unregistering keeps this window out of the tests that follow.
    /// </summary>
    public void Dispose() => UiFactory.Instance.UnregisterWindow(_hwnd);

    UiNode Root() => UiFactory.Instance.NewUiNode();

    [Fact]
    public async Task NodeExtensions_FindTypeAndReadBack()
    {
        // The selector repeats app and title exactly as registered in the constructor.
        var window = await Root().FromSelectorAsync($"<wnd app='form.exe' title='Form {_hwnd}' />");
        var found = await window.FindFirstAsync(UiFindScope.UI_FIND_DESCENDANTS, "<ctrl name='User' />");
        var edit = found.GetFirstNode();

        await edit.WriteTextAsync("alice", UiInputMethod.UI_HARDWARE_EVENTS);

        Assert.Equal("alice", await edit.GetAsync("text"));
        Assert.True(await (await edit.ParentAsync()).IsEqualAsync(window));
        // Two children: the edit and the button added in the constructor.
        Assert.Equal(2, await window.GetChildrenCountAsync());
        // Writing the text also moved the focus to the edit.
        Assert.True(await (await window.GetFocusAsync()).GetNode().IsEqualAsync(edit));
        Assert.Equal($"<ctrl name='User' />", await edit.GetRelativeSelectorAsync(window));
        // The call hands back the node it was called on.
        Assert.Same(edit, await edit.SendSapVKeyAsync(0));
    }

    [Fact]
    public async Task BrowserExtensionsAndExecutor_DriveTheTab()
    {
        // The window must be marked as a browser before GetBrowserAsync is called on it.
        _window.With("isbrowser", true);
        // The script host echoes the code and the input, which produces the JSON checked below.
        _edit.ScriptHost = (code, input) => $"{{\"ran\":\"{code}\",\"with\":{input}}}";
        var tab = await Root().FromSelectorAsync($"<wnd app='form.exe' title='Form {_hwnd}' />");
        var browser = await tab.GetBrowserAsync();

        await browser.NavigateAsync("https://a.example/");
        await browser.NavigateAsync("https://b.example/");
        // After two navigations, going back lands on the first URL.
        await browser.GoBackAsync();
        Assert.Equal("https://a.example/", await tab.GetAsync("url"));

        var edit = (await tab.FindFirstAsync(UiFindScope.UI_FIND_CHILDREN, "<ctrl name='User' />")).GetFirstNode();
        // The script is stored under the id "greet" and run by that id; an id never loaded answers
        // CouldNotFindScriptId.
        Assert.True((await LoadScriptAsync(edit, new LoadScriptRequest("greet", "hello()")))!.Success);
        var run = await ExecuteScriptAsync(edit, new ExecuteScriptRequest("greet", "42", UiInjectJsExecutionWorld.PageWorld));
        Assert.Equal(ExecuteScriptRetCode.Success, run!.RetCode);
        Assert.Equal("{\"ran\":\"hello()\",\"with\":42}", run.ResponseJson);
        Assert.Equal(ExecuteScriptRetCode.CouldNotFindScriptId,
            (await ExecuteScriptAsync(edit, new ExecuteScriptRequest("missing", "0", UiInjectJsExecutionWorld.PageWorld)))!.RetCode);

        await ToggleBlurEventsInTabAsync(tab, new ToggleBlurEventsRequest { EnableBlurEvents = false });
        // The request shows up as the window's blurEventsEnabled attribute.
        Assert.Equal(false, _window.Get("blurEventsEnabled"));
        Assert.False((await IsCoveredByPopupAsync(tab))!.IsCovered);
    }

    [Fact]
    public async Task NodeMonitorExtensions_StartAndStopMonitors()
    {
        var monitor = UiFactory.Instance.NewUiNodeMonitor();
        // The title alone identifies the window, so app is left out.
        var button = await Root().FromSelectorAsync($"<wnd title='Form {_hwnd}' /><ctrl name='OK' />");

        var first = await monitor.MonitorNativeEventAsync("<ctrl name='OK' />", "click", false, true, false, false, "");
        var second = await monitor.MonitorElementNativeEventAsync(button, "click", false, true, false, false, "");

        // Two monitors started on one monitor object get distinct ids.
        Assert.NotEqual(first, second);
        monitor.StopMonitorAsync(first);
        Assert.ThrowsAny<Exception>(() => monitor.StopMonitorAsync(first));
        monitor.StopMonitoringAsync();
        Assert.ThrowsAny<Exception>(() => monitor.StopMonitorAsync(second));
    }

    [Fact]
    public async Task AsyncMutex_ExcludesASecondHolderUntilReleased()
    {
        // A fresh name keeps concurrent runs from sharing the same named mutex.
        var name = "driverlib-test-" + Guid.NewGuid().ToString("N");
        using var first = new AsyncMutex(name, 100);
        Assert.True(await first.LockAsync());

        using var second = new AsyncMutex(name, 100);
        // The second holder fails while the first still holds the mutex.
        Assert.False(await second.LockAsync());
        first.Dispose();  // releases on the thread that took it
        Assert.True(await second.LockAsync());
    }
}
