// Stand-in for the native UI-automation driver: the UI node (UiNode), bound to a registered element.
using System.Globalization;
using System.Text.Json;

namespace UiPath;

/// <summary>The driver's node object: its class interface and its async interface (005's IUiNodeAsync).</summary>
public interface DriverNode : UiNode, IUiNodeAsync;

internal sealed class NodeObject(UiFactory factory, UiElement? element) : DriverObject
{
    private const int E_UINODE_SYNTAX = unchecked((int)0x80040213);
    private static readonly JsonSerializerOptions Json = new() { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    public UiNode Proxy => ProxyAs<DriverNode>();

    internal UiElement? Element => element;

    /// <summary>The bound element; the driver fails on a node that was never found or whose window is gone.</summary>
    private UiElement E => element == null ? throw Error("The UI node is not initialized.")
        : factory.IsRegistered(element) ? element : throw Error("The UI element is no longer valid.");

    private UiNode Node(UiElement e) => new NodeObject(factory, e).Proxy;

    private static UiElement? ElementOf(object? node) => From<NodeObject>(node)?.Element;

    // ---- Finding ----

    public UiNode FromWindow(IUiWindow pWnd) =>
        Node(factory.Window(pWnd.hWnd) ?? throw Error($"Cannot find the window 0x{pWnd.hWnd:X}."));

    public UiNode FromSelector(string bstrSelector)
    {
        var tags = Selector.Parse(bstrSelector) ?? throw Error("Invalid selector.", E_UINODE_SYNTAX);
        return Node(Selector.Find(factory.Windows, tags).FirstOrDefault()
            ?? throw Error("Cannot find the UI element corresponding to this selector."));
    }

    public UiSearchResult FindFirst(UiFindScope scope, string bstrSelector) => Find(scope, bstrSelector, firstOnly: true);

    public UiSearchResult FindAll(UiFindScope scope, string bstrSelector) => Find(scope, bstrSelector, firstOnly: false);

    private UiSearchResult Find(UiFindScope scope, string selector, bool firstOnly)
    {
        var tags = Selector.Parse(selector);
        if (tags == null || (element != null && !factory.IsRegistered(element)))
            return new SearchResultObject([]).Proxy;
        IEnumerable<UiElement> candidates = element == null ? factory.Windows
            : scope == UiFindScope.UI_FIND_CHILDREN ? element.Children : element.Descendants();
        return new SearchResultObject(Selector.Find(candidates, tags).Take(firstOnly ? 1 : int.MaxValue).Select(Node).ToArray()).Proxy;
    }

    // ---- Tree ----

    public UiNode TopParent() => Node(E.Top);
    public UiNode Parent() => Node(E.Parent ?? throw Error("The element has no parent."));
    public int GetChildrenCount() => E.Children.Count;
    public UiNode[] GetChildren() => E.Children.Select(Node).ToArray();
    public bool IsEqual(UiNode pNode) => element != null && ElementOf(pNode) == element;
    public bool IsValid() => element != null && factory.IsRegistered(element);
    public IUiWindow GetTopLevelWindow() => new WindowObject(E.Top.Hwnd).Proxy;
    public IUiBrowser GetBrowser() =>
        true.Equals(E.Top.Get("isbrowser")) ? new BrowserObject(factory, E.Top).Proxy : throw Error("The element is not in a browser.");

    // ---- Attributes and properties ----

    public object? Get(string bstrAttr) => E.Get(bstrAttr);

    public UiNode Set(string bstrAttr, object vValue)
    {
        E.Attributes[bstrAttr] = vValue;
        return Proxy;
    }

    public string GetSelector(bool refreshSel) => E.GetSelector();

    public string GetRelativeSelector(UiNode pNode)
    {
        var ancestor = ElementOf(pNode);
        return ancestor != null && E.AncestorsAndSelf().Contains(ancestor) ? E.GetSelector(ancestor) : throw Error("The node is not an ancestor of the element.");
    }

    public UiSelectorStrategy strategy => E.Strategy;
    public UiVisibilityLevel visibility => E.Visibility;
    public bool IsElevated() => E.IsElevated;
    public UiRemoteExtension GetRemoteExtensionType() => E.RemoteExtension;
    public UiWndState GetWindowState() => E.Top.Get("windowState") as UiWndState? ?? UiWndState.UI_WND_NORMAL;

    // ---- Input ----

    public UiNode SetFocus()
    {
        factory.Focused = E;
        return Proxy;
    }

    /// <summary>A click gives the element the focus.</summary>
    public UiNode Click(UiClickProperties clickProperties) => SetFocus();

    /// <summary>A SAP GUI virtual key goes to the focused element; the stand-in keeps the last one sent as "sapVKey".</summary>
    public Task<UiNode> SendSapVKeyAsync(int vKey) => Task.Run(() =>
    {
        SetFocus();
        E.Attributes["sapVKey"] = vKey;
        return Proxy;
    });

    /// <summary>Typed text lands at the end of the element's text.</summary>
    public UiNode WriteText(string text, UiInputMethod inputMethod, bool useDeadChars)
    {
        SetFocus();
        E.Attributes["text"] = Convert.ToString(E.Get("text"), CultureInfo.InvariantCulture) + text;
        return Proxy;
    }

    public UiSelectionResult GetFocus() => FromFocus();

    public UiSelectionResult FromFocus() => new SelectionResultObject(factory.Focused is { } f && factory.IsRegistered(f) ? Node(f) : null).Proxy;

    // ---- Serialization and browser-driver requests ----

    public string SerializeNode() => JsonSerializer.Serialize(new { hwnd = E.Top.Hwnd, path = Path(E) });

    public UiNode DeserializeNode(string json)
    {
        try
        {
            using var doc = JsonDocument.Parse(json);
            var e = factory.Window(doc.RootElement.GetProperty("hwnd").GetInt32());
            foreach (var index in doc.RootElement.GetProperty("path").EnumerateArray())
                e = e?.Children.ElementAtOrDefault(index.GetInt32());
            return Node(e ?? throw Error("The serialized element no longer exists."));
        }
        catch (Exception ex) when (ex is JsonException or FormatException or InvalidOperationException or KeyNotFoundException or ArgumentNullException)
        {
            throw Error("Invalid serialized node: " + ex.Message);
        }
    }

    private static int[] Path(UiElement e) =>
        e.AncestorsAndSelf().Where(a => a.Parent != null).Select(a => a.Parent!.Children.ToList().IndexOf(a)).Reverse().ToArray();

    public string ExecuteBrowserDriverRequest(UiBrowserDriverRequest request, string inputJson, bool checkElementValidAndReady) =>
        BrowserObject.Execute(factory, this, E, request, inputJson);

    /// <summary>The element and its ancestors, from the element up: JSON of selector tag and attributes, and the nodes.</summary>
    public void GetAncestryInfo(out string out_pbstrJsonHierarchy, out object[] out_psarNodeInfos)
    {
        var chain = E.AncestorsAndSelf().ToList();
        out_pbstrJsonHierarchy = JsonSerializer.Serialize(chain.Select(e => new { selector = e.SelectorTag(), attributes = Strings(e.SelectorAttributes.Concat(e.Attributes)) }), Json);
        out_psarNodeInfos = chain.Select(Node).ToArray<object>();
    }

    // ---- Task mining ----

    public string TaskMiningInfoFromPoint(int screenX, int screenY, UiTaskMiningOptions options) =>
        TaskMiningInfo(factory.ElementAt(screenX, screenY) ?? throw Error($"No UI element at {screenX},{screenY}."), options);

    public string TaskMiningInfoFromFocus(UiTaskMiningOptions options) =>
        TaskMiningInfo(factory.Focused is { } f && factory.IsRegistered(f) ? f : throw Error("No element has the focus."), options);

    /// <summary>
    /// The element's task-mining JSON. The window filter decides whether anything beyond the
    /// handles is collected; the flags choose what (selector, rectangle, attributes, ancestors).
    /// </summary>
    private static string TaskMiningInfo(UiElement e, UiTaskMiningOptions? options)
    {
        var info = new Dictionary<string, object?> { ["hwnd"] = e.WindowHandle, ["topHwnd"] = e.Top.Hwnd };
        var flags = options?.flags ?? UiTaskMiningFlags.TaskMiningFlag_None;
        bool passed = true;
        options?.filters?.FilterHwnd(e.Top.Hwnd, out passed);
        if (passed)
        {
            if (flags.HasFlag(UiTaskMiningFlags.TaskMiningFlag_GetSelector))
                info["selector"] = e.GetSelector();
            if (flags.HasFlag(UiTaskMiningFlags.TaskMiningFlag_GetScreenRectangle) && e.ScreenRect != null)
                info["screenRect"] = e.ScreenRect;
            if ((flags & (UiTaskMiningFlags.TaskMiningFlag_GetHwndAttributes | UiTaskMiningFlags.TaskMiningFlag_GetAnySubsystemSpecificAttribute)) != 0)
                info["attributes"] = Strings(e.SelectorAttributes.Concat(e.Attributes));
            if (flags.HasFlag(UiTaskMiningFlags.TaskMiningFlag_GetInterestingAncestorAttributes) && e.Parent != null)
                info["interestingAncestorAttributes"] = Strings(e.AncestorsAndSelf().Skip(1).Reverse().SelectMany(a => a.SelectorAttributes));
            if (e.Top.Get("suggestedWindowType") is { } windowType)
                info["suggestedWindowType"] = Convert.ToInt32(windowType, CultureInfo.InvariantCulture);
        }
        return JsonSerializer.Serialize(info, Json);
    }

    private static Dictionary<string, string?> Strings(IEnumerable<KeyValuePair<string, object>> attributes)
    {
        var result = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);
        foreach (var (name, value) in attributes)
            result[name] = Convert.ToString(value is Enum ? Convert.ToInt64(value, CultureInfo.InvariantCulture) : value, CultureInfo.InvariantCulture);
        return result;
    }
}

internal sealed class SearchResultObject(UiNode[] nodes) : DriverObject
{
    public UiSearchResult Proxy => ProxyAs<UiSearchResult>();
    public UiNode? GetFirstNode() => nodes.FirstOrDefault();
}

internal sealed class SelectionResultObject(UiNode? node) : DriverObject
{
    public UiSelectionResult Proxy => ProxyAs<UiSelectionResult>();
    public UiNode? GetNode() => node;
}
