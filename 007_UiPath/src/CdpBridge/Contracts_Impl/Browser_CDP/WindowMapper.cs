#nullable enable

using System.Collections.Concurrent;
using UiPath.Driver.Logging.Shared;
using UiPath.CdpBridge.Dlls;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP;

internal partial class WindowMapper
{
    public WindowMapper(uint browserPid)
    {
        _browserPid = browserPid;
    }

    public nint GetTopmostBrowserHwnd()
    {
        return _criticalSection.Execute(() => GetTopmostBrowserHwndImpl());
    }

    public bool SetBrowserHwndInForeground(nint hwnd, bool waitToBeInForeground)
    {
        return _criticalSection.Execute(() => SetBrowserHwndInForegroundImpl(hwnd, waitToBeInForeground));
    }

    /// <summary>
    /// Rebuilds the mapping from browser window ids to native hwnds under the critical section, so
    /// overlapping calls run one after another and never see _map half updated.
    /// </summary>
    public async Task Recompute(PageImpl[] allPages, Action<PageImpl, nint>? OnSuccesAssociation = null)
    {
        await _criticalSection.Execute(async () =>
        {
            LogUtils.LogExtra($"RecomputeWndMapping #{++_recomputeIdx}: begin");
            // 0. update the dictionary _map
            ClearDestroyedWindows();

            var pageToWindowId = await CreatePageToWindowIdDictionary(allPages);
            await RecomputeWndMapping(pageToWindowId);
            TriggerAssociationCallback(pageToWindowId, OnSuccesAssociation);
            LogUtils.LogExtra($"RecomputeWndMapping #{_recomputeIdx}: end");
        });
    }

    private async Task RecomputeWndMapping(Dictionary<PageImpl, int> pageToWindowId)
    {
        // create a dictionary from the unassociated pageToWindowId
        var idx_to_samplePage = CreateUnmappedWindowToSamplePageDictionary(pageToWindowId);
        // Case 1: every window id already has an hwnd, so no window is brought forward.
        if (idx_to_samplePage.Count == 0)
        {
            LogUtils.LogExtra(
                $"Case 1: All {pageToWindowId.Count} pages have windows are mapped");
            return;
        }

        // 2. intersect all known hwnds with hwnds found now
        // intersections is not empty IFF user did not close any user-initiated window and just used openLink
        var knownHwnds = _map.Select(kv => kv.Value).ToList();
        var currentHwnds = BrowserWindowUtils.GetBrowserWindows(_browserPid);
        var newHwnds = currentHwnds.Except(knownHwnds).ToList();
        var currentHwnd = currentHwnds.FirstOrDefault();

        // Nothing new to hand out; unmapped windows stay unmapped until a later call sees a new
        // hwnd.
        if (newHwnds.Count == 0)
        {
            LogUtils.LogExtra(
                $"Case 2: No new browser windows found. Postpone mapping for when any hwnd will appear.");
            return;
        }

        // One unmapped window and one new hwnd: the pairing is certain, so no foreground juggling
        // is needed.
        if (newHwnds.Count == 1 && idx_to_samplePage.Count == 1)
        {
            var (idx, samplePage) = idx_to_samplePage.First();
            var newHwnd = newHwnds.First();
            _map.TryAdd(idx, newHwnd);
            LogUtils.LogExtra($"Case 2: Mapped window {idx} to hwnd 0x{newHwnd:x}");
            return;
        }

        LogUtils.LogExtra(
            $"Case 3: Map {newHwnds.Count} unmapped hwnds to {idx_to_samplePage.Count} unmapped windows.");

        // Visible pages go first because bringing their page forward is most likely to surface
        // their own window.
        List<(PageImpl, int)> visiblePages = [];
        // 3. In case of one page with visible document, map its unassociated window to the topmost hwnd
        foreach (var (page, windowId) in pageToWindowId)
        {
            if (_map.TryGetValue(windowId, out _))
                continue;           // we can't map this window to a hwnd because it is already mapped

            var isVisible = await page.IsDocumentVisible();
            if (! isVisible)
                continue;       // the page is not visible

            LogUtils.LogExtra($"Case 3: Visible page id {page.ID} -> unmapped window id {windowId}");
            visiblePages.Add((page, windowId));
        }

        // Are there other unmapped pages with other unmapped windows ids?
        // If yes, map them to the topmost hwnd also.
        foreach (var (windowId, page) in idx_to_samplePage)
        {
            if (visiblePages.Any(tuple => tuple.Item2 == windowId))
                continue;       // this window has been already registered

            visiblePages.Add((page, windowId));
            LogUtils.LogExtra($"Case 3: Ordinary page id {page.ID} -> unmapped window id {windowId}");
        }

        // At this point, visiblePages containes unassociated pages (each with a unassociated and different window id)
        // But the visiblePages might contain elements that are not visible at all.
        var topmost = currentHwnds.Intersect(knownHwnds).FirstOrDefault();
        // With no known hwnd to start from, the first bring-to-front may not change the front
        // window, so the first pair is queued again for a second try.
        if (topmost == 0 && 2 <= visiblePages.Count)
        {
            // if there is no new window, use first element twice
            var first = visiblePages[0];
            visiblePages.Add(first);
            LogUtils.LogExtra(
                $"Case 3: For page id {first.Item1.ID} / window id {first.Item2} we may retry the mapping at the end");
        }

        // ensure an already mapped hwnd is in foreground
        if (topmost != 0 && !SetBrowserHwndInForegroundImpl(topmost, true))
        {
            Log.Error($"Case 3: Cannot set already mapped hwnd 0x{topmost:x} in foreground");
        }
        else
            // for each page that has a visible window
            foreach (var (page, windowId) in visiblePages)
            {
                // Entries are removed as they map, so an empty dictionary means all windows are
                // done and the rest, including the retry duplicate, are skipped.
                if (idx_to_samplePage.Count == 0)
                    break; // everything mapped, finish the current foreach
                var frontHwnd = GetTopmostBrowserHwndImpl();
                // bring the page forward
                await page.MainFrameData.Session.Page.BringToFront();
                // wait for a short moment to get a hwnd that is different than the current
                if (WaitForBrowserHwndDifferentThan(frontHwnd))
                {
                    // establish correspondance for the specified page's hwnd
                    var ch = GetTopmostBrowserHwndImpl();
                    _map.TryAdd(windowId, ch);
                    idx_to_samplePage.Remove(windowId);
                    LogUtils.LogExtra($"Case 3: window id {windowId} maps to hwnd 0x{ch:x} by using page with id {page.ID}");
                }
                else
                {
                    Log.Error($"Case 3: For window id {windowId} and page id {page.ID}" +
                              $" no hwnd appeared in front after page.BringToForeground");
                }
            }

        // restore the foreground window to the previous one
        // do not wait for hwnd to appread on foreground
        SetBrowserHwndInForegroundImpl(currentHwnd, false);
    }

    /// <summary>
    /// Pages whose window lookup throws are left out, so they get no mapping and no callback in
    /// this pass.
    /// </summary>
    private static async Task<Dictionary<PageImpl, int>> CreatePageToWindowIdDictionary(PageImpl[] allPages)
    {
        Dictionary<PageImpl, int> dict = new();
        foreach (var page in allPages)
        {
            try
            {
                var res = await page.MainFrameImpl.Session.Browser.GetWindowForTarget();
                dict.TryAdd(page, res.WindowId);
            }
            catch (Exception ex)
            {
                LogUtils.LogExtra("Ignoring exception at getting window for target: $" + ex.Message);
            }
        }

        return dict;
    }

    /// <summary>
    /// Keeps one sample page per unmapped window id; when several pages share a window the first
    /// one seen wins.
    /// </summary>
    private Dictionary<int, PageImpl> CreateUnmappedWindowToSamplePageDictionary(
        Dictionary<PageImpl, int> pageToWindowId)
    {
        Dictionary<int, PageImpl> idx_to_samplePage = new();

        foreach (var (page, windowId) in pageToWindowId)
        {
            if (_map.TryGetValue(windowId, out _))
                continue;       // this window is already mapped

            // pageToWindowId is updated at every
            // call to this function
            idx_to_samplePage.TryAdd(windowId, page);
        }

        return idx_to_samplePage;
    }

    /// <summary>
    /// Reports every page whose window now has an hwnd, including pages mapped in earlier calls,
    /// and warns for the rest.
    /// </summary>
    private void TriggerAssociationCallback(
        Dictionary<PageImpl, int> pageToWindowId,
        Action<PageImpl, nint>? OnSuccesAssociation
    )
    {
        foreach (var (windowId, hwnd) in _map)
        {
            LogUtils.LogExtra($"wnd id {windowId} -> hwnd {hwnd:x}");
        }
        if (OnSuccesAssociation != null)
        {
            foreach (var (page, windowId) in pageToWindowId)
            {
                if (_map.TryGetValue(windowId, out var hwnd))
                {
                    OnSuccesAssociation?.Invoke(page, hwnd);
                }
                else
                {
                    Log.Warning(
                        $"No hwnd found for window id {windowId} (session {page.MainFrameData.Session.Id}, target {page.MainFrameData.Session.AttachedTarget.TargetId})"
                    );
                }
            }
        }
    }

    private void ClearDestroyedWindows()
    {
        // remove from the dictionary all HWNDs that are not windows anymore
        var forDelete = _map.Where(kv => !BrowserWindowUtils.IsWindow(kv.Value)).Select(kv => kv.Key).ToList();
        foreach (var windowId in forDelete)
        {
            if (_map.TryRemove(windowId, out var h))
                LogUtils.LogExtra($"removed association: window id {windowId} -> hwnd {h:x}");
        }
    }

    public nint GetTopmostBrowserHwndImpl()
    {
        return BrowserWindowUtils.GetBrowserWindows(_browserPid).FirstOrDefault();
    }

    /// <summary>
    /// Tries to raise the window twice; with waiting on, polls every 100 ms, and since ms is not
    /// reset the 1500 ms budget is shared by both attempts, so the second attempt gets a single
    /// poll.
    /// </summary>
    private bool SetBrowserHwndInForegroundImpl(nint hwnd, bool waitToBeInForeground)
    {
        int ms = 0;     // ms elapsed
        int ms_max = 1500;   // maximum wait
        int ms_step = 100;

        if (hwnd == 0)
        {
            Log.Error("Cannot set browser null hwnd in foreground");
            return false;
        }

        for (int attempt = 0; attempt < 2; attempt++)
        {
            BrowserWindowUtils.PutWindowInForeground(hwnd);
            if (!waitToBeInForeground)
            {
                return true;
            }

            do
            {
                System.Threading.Thread.Sleep(ms_step);
                ms += ms_step;
                if (User32.GetForegroundWindow() == hwnd)
                    return true;
            } while (ms < ms_max);
        }
        // failed to move window to foreground after all attempts
        return false;
    }

    // used to protect the dictionary _map
    private CriticalSection _criticalSection = new();
    int _recomputeIdx = 0;

    private uint _browserPid;

    // protected by _criticalSection
    private ConcurrentDictionary<int, nint> _map = new();
}
