// Stand-in for the native UI-automation driver: window, browser, system and node-monitor objects,
// answering from the windows and elements registered with UiFactory.
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace UiPath;

internal sealed class WindowObject(int hwnd) : DriverObject
{
    public UiWindow Proxy => ProxyAs<UiWindow>();

    public int hWnd { get; set; } = hwnd;
}

/// <summary>A browser window: its page address and history, its extension and debugger.</summary>
internal sealed class BrowserObject(UiFactory factory, UiElement window) : DriverObject
{
    /// <summary>Per tab (or browser window): what the browser-driver requests set up.</summary>
    private sealed class TabState
    {
        public readonly List<string> History = [];
        public int Current = -1;
        public bool BlurEventsEnabled = true;
        public readonly HashSet<string> RoutedEvents = [];
        public readonly Dictionary<string, string> Scripts = [];
    }

    private static readonly ConditionalWeakTable<UiElement, TabState> States = new();

    public IUiBrowser Proxy => ProxyAs<IUiBrowser>();

    private UiElement W => factory.IsRegistered(window) ? window : throw Error("The browser is closed.");
    private TabState State => States.GetValue(W, _ => new TabState());

    private IUiBrowser Go(int index)
    {
        var state = State;
        if (index < 0 || index >= state.History.Count)
            throw Error("There is no page to go to.");
        state.Current = index;
        W.Attributes["url"] = state.History[index];
        return Proxy;
    }

    public IUiBrowser Navigate(string bstrURL)
    {
        var state = State;
        state.History.RemoveRange(state.Current + 1, state.History.Count - state.Current - 1);
        state.History.Add(bstrURL);
        return Go(state.History.Count - 1);
    }

    public IUiBrowser GoBack() => Go(State.Current - 1);
    public IUiBrowser GoForward() => Go(State.Current + 1);
    public IUiBrowser GoHome() => Navigate(Convert.ToString(W.Get("homeUrl")) ?? throw Error("The browser has no home page."));
    public IUiBrowser Refresh() => Go(State.Current);
    public IUiBrowser Stop() => Proxy;
    public IUiBrowser WaitPage(int timeout) => Proxy;

    public IUiBrowser Activate()
    {
        factory.BringToTop(W);
        factory.Focused = W;
        return Proxy;
    }

    public IUiBrowser Close()
    {
        factory.UnregisterWindow(W.Hwnd);
        return Proxy;
    }

    public bool IsBrowserRunning() => factory.IsRegistered(window);
    public bool IsBrowserExtensionInstalled() => true.Equals(W.Get("isBrowserExtensionInstalled"));
    public bool SupportsDebugger() => true.Equals(W.Get("supportsDebugger"));

    public IUiBrowser AttachDebugger()
    {
        W.Attributes["debuggerAttached"] = SupportsDebugger() ? true : throw Error("The browser does not support the debugger.");
        return Proxy;
    }

    public IUiBrowser DetachDebugger()
    {
        W.Attributes["debuggerAttached"] = false;
        return Proxy;
    }

    /// <summary>The requests that the driver passes to the browser extension for the tab holding the element.</summary>
    internal static string Execute(UiFactory factory, NodeObject node, UiElement element, UiBrowserDriverRequest request, string inputJson)
    {
        var tab = element.AncestorsAndSelf().FirstOrDefault(e => e.Get("url") != null) ?? element.Top;
        var state = States.GetValue(tab, _ => new TabState());
        var input = JsonNode.Parse(inputJson);
        switch (request)
        {
            case UiBrowserDriverRequest.ToggleBlurEventsInTab:
                state.BlurEventsEnabled = (bool?)input?["EnableBlurEvents"] ?? false;
                tab.Attributes["blurEventsEnabled"] = state.BlurEventsEnabled;
                return "{}";
            case UiBrowserDriverRequest.RouteEventsToMainFrame:
                var events = input?["Events"]?.AsArray().Select(e => (string)e!) ?? [];
                if ((bool?)input?["EnableRouting"] ?? false)
                    state.RoutedEvents.UnionWith(events);
                else
                    state.RoutedEvents.ExceptWith(events);
                tab.Attributes["routedEvents"] = state.RoutedEvents.ToArray();
                return "{}";
            case UiBrowserDriverRequest.IsCoveredByPopup:
                var cover = CoveringWindow(element);
                return JsonSerializer.Serialize(new { IsCovered = cover != null, SerializedUiNode = cover != null ? new NodeObject(factory, cover).SerializeNode() : "" });
            case UiBrowserDriverRequest.GetReliableElement:
                return node.SerializeNode();
            case UiBrowserDriverRequest.LoadScript:
                state.Scripts[(string?)input?["ScriptId"] ?? ""] = (string?)input?["ScriptCode"] ?? "";
                return JsonSerializer.Serialize(new { Success = true, ErrorMessage = "" });
            case UiBrowserDriverRequest.ExecuteScript:
                if (!state.Scripts.TryGetValue((string?)input?["ScriptId"] ?? "", out var code))
                    return JsonSerializer.Serialize(new { RetCode = 1, ResponseJson = "", ErrorMessage = "Script not loaded." });
                var host = element.AncestorsAndSelf().Select(e => e.ScriptHost).FirstOrDefault(h => h != null);
                return host == null
                    ? JsonSerializer.Serialize(new { RetCode = 0, ResponseJson = "", ErrorMessage = "The tab has no page to run the script in." })
                    : JsonSerializer.Serialize(new { RetCode = 2, ResponseJson = host(code, (string?)input?["InputJson"] ?? ""), ErrorMessage = "" });
            case UiBrowserDriverRequest.DetachBrowserExtensionDebugger:
            case UiBrowserDriverRequest.Force_DetachBrowserExtensionDebugger:
                tab.Top.Attributes["debuggerAttached"] = false;
                return "{}";
            default:
                throw Error($"Unknown browser driver request {request}.");
        }

        UiElement? CoveringWindow(UiElement e)
        {
            if (e.ScreenRect is not [var l, var t, var r, var b])
                return null;
            var windows = factory.Windows;
            return windows.Skip(windows.IndexOf(e.Top) + 1)
                .LastOrDefault(w => w.Visibility != UiVisibilityLevel.UI_VISIBILITY_HIDDEN && w.Contains((l + r) / 2, (t + b) / 2));
        }
    }
}

internal sealed class SystemObject(UiFactory factory) : DriverObject
{
    public UiSystem Proxy => ProxyAs<UiSystem>();

    public void SapSdkSetDirectAccess() => factory.SetSapDirectAccess(this);

    public object SapSdkSetIndirectAccess(object pSapWinGuiSdk, string bstrSapUI5SdkSource, string bstrSapWebGuiSdkSource, string bstrSapWebSdkSource) =>
        factory.SetSapIndirectAccess(this);
}

/// <summary>Native-event monitors: each start gets an id until it is stopped.</summary>
internal sealed class NodeMonitorObject : DriverObject
{
    private readonly Dictionary<int, (string Selector, string NativeEvent)> _monitors = [];
    private int _lastId;

    public IUiNodeMonitor Proxy => ProxyAs<IUiNodeMonitor>();

    public int MonitorNativeEvent(string bstrSelector, string nativeEvent, bool isCollapsable, bool matchSync, bool matchChildren, bool searchInvisibleChildren, string bstrServerUrlForBrowserEvents)
    {
        if (Selector.Parse(bstrSelector) == null)
            throw Error("Invalid selector.");
        lock (_monitors)
        {
            _monitors[++_lastId] = (bstrSelector, nativeEvent);
            return _lastId;
        }
    }

    public int MonitorElementNativeEvent(UiNode targetNode, string nativeEvent, bool isCollapsable, bool matchSync, bool matchChildren, bool searchInvisibleChildren, string bstrServerUrlForBrowserEvents) =>
        MonitorNativeEvent(targetNode.GetSelector(false), nativeEvent, isCollapsable, matchSync, matchChildren, searchInvisibleChildren, bstrServerUrlForBrowserEvents);

    public void StopMonitor(int monitorID)
    {
        lock (_monitors)
            if (!_monitors.Remove(monitorID))
                throw Error($"No monitor {monitorID}.");
    }

    public void StopMonitoring()
    {
        lock (_monitors)
            _monitors.Clear();
    }
}
