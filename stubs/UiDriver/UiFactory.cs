// Stand-in for the native UI-automation driver (the COM server behind 002's interfaces; COM and
// the desktop it reads do not exist here). UiFactory hands out the driver's objects as the
// recorder plugins (001) and the driver library (005) use them, and holds the windows and elements
// that a run or test registers; every answer is computed from that registered state.
using System.Runtime.InteropServices;

namespace UiPath;

public sealed class UiFactory
{
    public static UiFactory Instance { get; } = new();

    private readonly object _lock = new();
    private readonly List<UiElement> _windows = [];
    private readonly Dictionary<SystemObject, SapSdkEventDispatcher> _sapDispatchers = [];

    public UiNode NewUiNode() => new NodeObject(this, null).Proxy;

    /// <summary>A window object with no handle yet; it does not throw.</summary>
    public UiWindow NewUiWindow() => new WindowObject(0).Proxy;

    public UiSystem NewUiSystem() => new SystemObject(this).Proxy;

    public IUiNodeMonitor NewUiNodeMonitor() => new NodeMonitorObject().Proxy;

    /// <summary>Releases a driver object as Marshal.ReleaseComObject does; returns the references left (0).</summary>
    public int Release(UiNode node) => DriverObject.From<DriverObject>(node)?.Release() ?? 0;

    // ---- Registration (runs and tests describe the desktop here) ----

    /// <summary>Registers a top-level window under its handle (replacing a window of the same handle); it becomes the topmost.</summary>
    public UiElement RegisterWindow(int hwnd, UiElement window)
    {
        window.Hwnd = hwnd;
        lock (_lock)
        {
            _windows.RemoveAll(w => w.Hwnd == hwnd);
            _windows.Add(window);
        }
        return window;
    }

    public bool UnregisterWindow(int hwnd)
    {
        lock (_lock)
        {
            if (Focused?.Top.Hwnd == hwnd)
                Focused = null;
            return _windows.RemoveAll(w => w.Hwnd == hwnd) > 0;
        }
    }

    /// <summary>The element that has the input focus (null: none).</summary>
    public UiElement? Focused { get; set; }

    /// <summary>
    /// What the SAP scripting layer reports to the driver: under indirect access the driver raises it
    /// on its SAP SDK event dispatchers. Returns how many dispatchers raised it.
    /// </summary>
    public int RaiseSapSdkEvent(UiSapSdkEventType type, UiSapSdkTechnology technology, params string[] logs)
    {
        SapSdkEventDispatcher[] dispatchers;
        lock (_lock)
            dispatchers = [.. _sapDispatchers.Values];
        foreach (var dispatcher in dispatchers)
            dispatcher.Raise(new SapSdkEvent(type, technology, logs));
        return dispatchers.Length;
    }

    // ---- Lookups used by the driver objects ----

    internal List<UiElement> Windows
    {
        get { lock (_lock) return [.. _windows]; }
    }

    internal UiElement? Window(int hwnd)
    {
        lock (_lock)
            return _windows.LastOrDefault(w => w.Hwnd == hwnd);
    }

    internal bool IsRegistered(UiElement element)
    {
        var top = element.Top;
        lock (_lock)
            return _windows.Contains(top);
    }

    internal void BringToTop(UiElement window)
    {
        lock (_lock)
            if (_windows.Remove(window))
                _windows.Add(window);
    }

    /// <summary>The deepest element under a screen point, in the topmost window that holds it.</summary>
    internal UiElement? ElementAt(int x, int y)
    {
        var window = Windows.LastOrDefault(w => w.Contains(x, y) && w.Visibility != UiVisibilityLevel.UI_VISIBILITY_HIDDEN);
        return window?.Descendants().LastOrDefault(e => e.Contains(x, y)) ?? window;
    }

    internal object SetSapIndirectAccess(SystemObject system)
    {
        var dispatcher = new SapSdkEventDispatcher();
        lock (_lock)
            _sapDispatchers[system] = dispatcher;
        return dispatcher;
    }

    internal void SetSapDirectAccess(SystemObject system)
    {
        lock (_lock)
            _sapDispatchers.Remove(system);
    }
}

/// <summary>The driver's SAP SDK event source under indirect access.</summary>
internal sealed class SapSdkEventDispatcher : IUiSapSdkEventDispatcher_Event
{
    public event IUiSapSdkEventDispatcher_OnSapSdkEventEventHandler? OnSapSdkEvent;

    internal void Raise(UiSapSdkEvent sapEvent) => OnSapSdkEvent?.Invoke(sapEvent);
}

internal sealed class SapSdkEvent(UiSapSdkEventType type, UiSapSdkTechnology technology, string[] logs) : UiSapSdkEvent
{
    public UiSapSdkEventType type { get; } = type;
    public UiSapSdkTechnology technology { get; } = technology;
    public string[] GetSapSdkLogs() => logs;
}
