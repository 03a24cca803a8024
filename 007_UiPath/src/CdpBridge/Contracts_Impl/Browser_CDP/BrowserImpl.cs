/*
 * Wraps a Chromium-family browser process driven over the DevTools protocol and exposes its pages
 * and windows. StartBrowser launches the process and builds the instance. Initialize then
 * subscribes to target attach and detach events, turns on discovery and auto-attach for page
 * targets, and waits until the first root frame has finished initializing. The attach and detach
 * handlers keep _rootFrames keyed by target id and raise a changed flag. GetAllPages_Unsafe, run
 * under a critical section, rebuilds the cached PageImpl array from _rootFrames when that flag is
 * set or no cache exists yet. New pages are announced through an internal event that both
 * OnNewPage subscribers and a pending NewPage call listen to, and WindowMapper and Win32 calls
 * turn pages into window handles and screen positions.
 */
using System.Collections.Concurrent;
using UiPath.CdpBridge.Contracts;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TargetDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;
using UiPath.CdpBridge.Dlls;
using UiPath.CdpBridge.Tools;
using UiPath.Code.Shared;
using UiPath.Code.Shared.BrowserDefines;
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.Driver.Logging.Shared;
using StartBrowserOptions = UiPath.CdpBridge.Contracts.Browser.StartBrowserOptions;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP;

class BrowserImpl : BrowserWrapper, IBrowser
{
    /// <summary>
    /// Browser is left null on every return code other than Success.
    /// </summary>
    public record StartBrowserResult(StartBrowserRetCode RetCode, BrowserImpl? Browser = null);

    public BrowserType BrowserType { get; init; }
    public string UserDataDir { get; init; }
    public WindowMapper WindowMapper { get; }

    /// <summary>
    /// Keyed by DevTools target id. It is written from the attach continuation and the detach
    /// handler, and copied by the page-list rebuild.
    /// </summary>
    private ConcurrentDictionary<string, PerTargetData> _rootFrames = new();
    /// <summary>
    /// Starts true so the first GetAllPages_Unsafe call builds the cache.
    /// </summary>
    private AtomicBool _rootFramesChanged = new AtomicBool(true);
    /// <summary>
    /// Completed by whichever root frame finishes initializing first. Initialize awaits it, so
    /// startup does not finish until at least one page exists.
    /// </summary>
    private TaskCompletionSource _firstRootFrameAdded = new TaskCompletionSource();


    private CriticalSection _criticalSection = new();
    /// <summary>
    /// Must be touched only inside _criticalSection. It maps each target id to the PageImpl already
    /// handed out, so a page keeps its numeric ID across rebuilds.
    /// </summary>
    private Dictionary<string, PageImpl> _target2Page_unsafe = new();
    /// <summary>
    /// Static, so page IDs are unique across all instances in the process. Interlocked.Increment
    /// from 999 gives the first page ID 1000.
    /// </summary>
    private static int _lastPageId = 999;
    /// <summary>
    /// Serializes NewPage calls so only one temporary creation handler is attached at a time.
    /// </summary>
    private CriticalSection _createNewPageCritialSection = new();
    private bool _onNewPageNeverCalled = true;


    private const string PageTargetType = "page";
    private static List<FilterEntry> PageFilter = new() { new FilterEntry { Type = PageTargetType } };
    /// <summary>
    /// Null until the first rebuild. After that it is returned unchanged while the changed flag
    /// reports no change.
    /// </summary>
    private PageImpl[]? _cachedPagesResult_unsafe = null;

    private BrowserImpl(BrowserType type, string userDataDir, IBrowserProcess cdpBrowser)
        : base(cdpBrowser)
    {
        BrowserType = type;
        UserDataDir = userDataDir;
        WindowMapper = new WindowMapper(BrowserProcessID);

        // Every internal page announcement is forwarded to the OnNewPage subscribers.
        PageCreated_Internal += page =>
        {
            AsyncHandler.Invoke(_onNewPage, page);
        };
    }

    async Task Initialize()
    {
        Log.Debug($"PageManager: Initialize begin");

        await DumpBrowserVersion();

        // The handlers are attached before SetAutoAttach, so targets attached as a result of that
        // call are not missed.
        BrowserSession.Target.AttachedToTarget += On_PageAttached;
        BrowserSession.Target.DetachedFromTarget += On_PageDettached;
        await BrowserSession.Target.SetDiscoverTargets(true, PageFilter);
        // NOTE: "flatten" parameter is important, it changes the session model/behavior
        await BrowserSession.Target.SetAutoAttach(true, true, true, PageFilter);


        Log.Debug($"PageManager: waiting for first page...");
        // This wait has no timeout of its own and does not observe the start cancellation token.
        await _firstRootFrameAdded.Task;
        Log.Debug($"PageManager: first page obtained");

        Log.Debug($"PageManager: Initialize end");
    }

    void On_PageAttached(ISession session, AttachedToTarget_Parameters p)
    {
        // Extension and devtools targets never enter _rootFrames.
        if(ShouldIgnoreUrl(p.TargetInfo.Url))
            return;

        // Only sessions that GetSessionBySessionId finds and that were not manually attached count
        // as auto-attached pages. A null result is skipped too.
        if (GetSessionBySessionId(p.SessionId) is not { IsManuallyAttached:false } pageSW)
            return;

        Log.Debug($"On_PageAttached[sess {session.Id}]: attached page-session '{p.SessionId}', page-target-id '{p.TargetInfo.TargetId}', title '{p.TargetInfo.Title}', url '{p.TargetInfo.Url}'");

        var pageMainTarget = new PerTargetData(null, this, pageSW);

        // schedule root-page specific stuff
        pageMainTarget.FrameInitialized.Task.ContinueWith(async _ =>
        {
            Log.Debug($"On_PageAttached[sess {session.Id}]: continue initialization");

            _rootFrames[p.TargetInfo.TargetId] = pageMainTarget;
            _rootFramesChanged.Value = true;
            // TrySetResult, because every later page reaches this line again and must not throw.
            _firstRootFrameAdded.TrySetResult();

            // send OnNewPage, but provide a proper PageImpl instance
            if (await GetAllPagesEx() is not {} pages)
                return;
            foreach(var page in pages)
            {
                if(page.DevtoolsID == pageMainTarget.Session.AttachedTarget.TargetId)
                {
                    PageCreated_Internal?.Invoke(page);
                    break;
                }
            }

            // Window associations are recomputed against the list that now includes the new page.
            await WindowMapper.Recompute(pages);
        });
    }

    void On_PageDettached(ISession session, DetachedFromTarget_Parameters p)
    {
        if (GetSessionBySessionId(p.SessionId) is not { IsManuallyAttached:false } pageSW)
            return;

        // Mirrors the URL filter in On_PageAttached, so ignored targets are never looked up.
        if(ShouldIgnoreUrl(pageSW.Session.AttachedTarget.Url))
            return;

        Log.Debug($"On_PageDettached[sess {session.Id}]: detached page-session '{p.SessionId}'");

        // Finds the root-frame entry whose session id equals the detached session. FirstOrDefault
        // yields null when nothing matches.
        var targetWhichIsLikelyBeingDestroyed = 
            _rootFrames
            .Where(kv=>kv.Value.Session.Id == p.SessionId)
            .Select(kv=>kv.Value.Session.AttachedTarget)
            .FirstOrDefault();

        if (targetWhichIsLikelyBeingDestroyed != null && _rootFrames.TryRemove(targetWhichIsLikelyBeingDestroyed.TargetId, out var _))
        {
            Log.Debug($"On_PageDettached[sess {session.Id}]: removed target {targetWhichIsLikelyBeingDestroyed.TargetId} (corresponding to session '{p.SessionId}')");
        }
        else
        {
            Log.Debug($"On_PageDettached[sess {session.Id}]: cannot find target for session '{p.SessionId}'");
        }

        // The flag is raised even when nothing was removed, so the next page-list call rebuilds
        // anyway.
        _rootFramesChanged.Value = true;

        // Runs in the background; the detach handler returns without waiting for the window remap.
        _ = Task.Run(async () =>
        {
            if (await GetAllPagesEx() is not {} pages)
                return;
            await WindowMapper.Recompute(pages);
        });
    }

    public static bool ShouldIgnoreUrl(string frameUrl)
    {
        // note: "devtools://" are new pages created when you invoke devtools on a page, we must ignore these
        //       "chrome-extension:/" are loaded by page automatically, and we don't really care about these
        //       There is nothing else we can do with the ids of these pages,
        //       so it is also impossible/impractical to filter these out within RPA code
        return
            frameUrl.StartsWith("chrome-extension://")
            ||
            frameUrl.StartsWith("devtools://");
    }
    
    public static async Task<StartBrowserResult> StartBrowser(StartBrowserOptions options, CancellationToken cancellationToken)
    {
        // 5 * 60 * 1000 = 300000 ms, a five-minute default session timeout.
        var cdpOptions =
            new Protocol.StartBrowserOptions(
                options.BrowserType, options.BrowserExePath, options.UserDataDir, options.ExtraArgs,
                DefaultSessionTimeoutMs: 5 * 60 * 1000,
                options.Incognito,
                options.Headless
                );

        Log.Info($"cdpOptions: '{cdpOptions}'");

        try
        {
            // Every session created for this process is wrapped in a SessionWrapper.
            var sr = await BrowserProcessStarter.StartChrome(cdpOptions, companionCreator: session => new SessionWrapper(session), cancellationToken);
            if (sr.RetCode != StartBrowserRetCode.Success)
                return new StartBrowserResult(sr.RetCode);

            if(sr.BrowserProcess == null)
            {
                Log.Error("BrowserProcessStarter.StartChrome failed, BrowserProcess is null");
                return new StartBrowserResult(StartBrowserRetCode.Failed);
            }

            var br = new BrowserImpl(options.BrowserType, options.UserDataDir, sr.BrowserProcess);
            // Initialize waits for the first page. If it throws, the catch below returns Failed
            // and the instance is dropped.
            await br.Initialize();

            Log.Info($"Browser started");

            return new StartBrowserResult(StartBrowserRetCode.Success, br);
        }
        catch (Exception ex)
        {
            ex.Trace($"Failed to start browser");
            return new StartBrowserResult(StartBrowserRetCode.Failed);
        }
    }

    /// <summary>
    /// Static and independent of any BrowserImpl instance. It maps the options exactly as
    /// StartBrowser does and also turns exceptions into Failed.
    /// </summary>
    public static async Task<StartBrowserRetCode> OpenNewBrowserWindow(StartBrowserOptions options, CancellationToken cancellationToken)
    {
        var cdpOptions =
            new Protocol.StartBrowserOptions(
                options.BrowserType, options.BrowserExePath, options.UserDataDir, options.ExtraArgs,
                DefaultSessionTimeoutMs: 5 * 60 * 1000,
                options.Incognito,
                options.Headless
            );
    
        Log.Info($"cdpOptions: '{cdpOptions}'");
    
        try
        {
            return await BrowserProcessStarter.OpenNewBrowserWindow(cdpOptions, cancellationToken);
        }
        catch (Exception ex)
        {
            ex.Trace($"Failed to open new browser window");
            return StartBrowserRetCode.Failed;
        }
    }

    async Task DumpBrowserVersion()
    {
        var q = await BrowserSession.Browser.GetVersion();
        Log.Info($"Browser: protocol ver. {q.ProtocolVersion}, product {q.Product}, rev. {q.Revision}, user ag. {q.UserAgent}, JS ver. {q.JsVersion}");
    }

    public async Task<IPage> NewPage(bool newWindow = false)
    {
        return await _createNewPageCritialSection.Execute(async()=>
        {
            // The handler is attached before CreateTarget, so an announcement arriving before the
            // await below cannot be missed.
            TaskCompletionSource<IPage> completion = new();
            void onPage(PageImpl p) => completion.TrySetResult(p);

            PageCreated_Internal += onPage;

            var _ = await BrowserSession.Target
                .CreateTarget("about:blank",
                    newWindow: newWindow);

            // Completes with the first page announced after subscribing. There is no timeout, and
            // the critical section stays held until it completes.
            var ret = await completion.Task;
            PageCreated_Internal -= onPage;

            return ret;
        });
    }

    public async Task<IPage[]> GetAllPages()
    {
        return (await GetAllPagesEx()).Select(p=>(IPage)p).ToArray();
    }

    public async Task Close()
    {
        // Browser.close() -- Protocol method
        await BrowserSession.Browser.Close();
        // Set only after the protocol Close completes. If Close throws, IsClosed stays false.
        IsClosed = true;
    }

    /// <summary>
    /// Searches only pages known since the last rebuild. An unknown ID throws instead of returning
    /// null.
    /// </summary>
    public IPage GetPageByID(int pageId)
    {
        return _criticalSection.Execute(() =>
        {
            var page = _target2Page_unsafe
                .Where(kv => kv.Value.ID == pageId)
                .Select(kv => kv.Value);
            if (page.Any())
                return page.First();

            throw new Exception($"Page with ID {pageId} not found");
        });
    }

    public async Task<IPage?> GetActivePageFromWidgetWindowHwnd(nint hwndOfBrowserWindow)
    {
        // A zero or dead handle returns null before any page work is done.
        if(hwndOfBrowserWindow == nint.Zero || !User32.IsWindow(hwndOfBrowserWindow))
        {
            Log.Error($"Invalid hwnd 0x{hwndOfBrowserWindow:x}");
            return null;
        }

        // A minimized window is restored before its pages are checked; the restore result is only
        // logged.
        if(User32.IsIconic(hwndOfBrowserWindow))
        {
            LogUtils.LogExtra($"Window 0x{hwndOfBrowserWindow:x} is minimized, proceed to restore");
            var succ = User32.ShowWindow(hwndOfBrowserWindow, User32.SW_RESTORE);
            LogUtils.LogExtra($"Restore succeeded: {succ}");
        }

        List<IPage> pages = await GetPagesFromHwnd(hwndOfBrowserWindow);
        var activePage = await GetFirstPageWithVisibleDocument(pages);
        if (activePage == null)
        {
            Log.Error($"No active page found in window 0x{hwndOfBrowserWindow:x}");
            return null;
        }

        LogUtils.LogExtra($"Active page found: {activePage.ID} in window 0x{hwndOfBrowserWindow:x}");

        return activePage;
    }

    /// <summary>
    /// GetWidgetWindowsHwnds returns an array aligned with its input, so allHwnds[i] belongs to
    /// allPages[i].
    /// </summary>
    private async Task<List<IPage>> GetPagesFromHwnd(nint hwnd)
    {
        List<IPage> pagesFromHwnd = new();

        var allPages = await GetAllPages();
        var allHwnds = await GetWidgetWindowsHwnds(allPages);

        for(int i=0; i < allHwnds.Length; ++i)
        {
            if(allHwnds[i] == hwnd)
            {
                pagesFromHwnd.Add(allPages[i]);
            }
        }

        LogUtils.LogExtra($"Window 0x{hwnd:x} has {pagesFromHwnd.Count} pages");
        return pagesFromHwnd;
    }

    /// <summary>
    /// Returns the first page, in list order, that reports a visible document. An empty list or no
    /// visible page gives null.
    /// </summary>
    private static async Task<IPage?> GetFirstPageWithVisibleDocument(List<IPage> pages)
    {
        foreach (var page in pages)
        {
            if (await page.IsDocumentVisible())
            {
                LogUtils.LogExtra($"Found active page: {page.ID}.");
                return page;
            }
        }

        return null;
    }

    /// <summary>
    /// The result is aligned by index with pages, and zero means no window was associated. For
    /// example, pages [A, B] with only B mapped to 0x1234 give [0, 0x1234].
    /// </summary>
    public async Task<nint[]> GetWidgetWindowsHwnds(IPage[] pages)
    {
        nint[] result = Enumerable.Repeat(nint.Zero, pages.Length).ToArray();

        // this is a bit redundant
        if (await GetAllPagesEx() is not { } allUpToDatePages)
        {
            return result;
        }

        // GetAllPagesEx() may dispose given sessions, thus
        var allSessions = _rootFrames.Where(kv=>kv.Value.Session != null).Select(kv=>kv.Value.Session).ToArray();

        var allUpToDatePageImpls = pages.Select(p=>p as PageImpl).ToArray();
        Action<PageImpl, nint> mapper = (assocPage, assocHwnd) =>
        {
            // Matches by reference, so a page outside the given array leaves result unchanged.
            var index = Array.FindIndex(pages, p => p == assocPage);
            if (0 <= index && index < result.Length)
            {
                result[index] = assocHwnd;
            }
        };

        await WindowMapper.Recompute(allUpToDatePages, OnSuccesAssociation: mapper);

        return result;
    }

    public bool IsClosed { get; private set; } = false;
    public uint BrowserProcessID { get => (uint)CdpBrowser.BrowserProcess.Id; }

    public async Task<PagePositionalData?> GetPagePositionalData(IPage page)
    {
        var browserHwnd = await this.GetWidgetWindowHwnd(page);
        if (!BrowserWindowUtils.IsWindow(browserHwnd))
            return null;

        // try to repair some UI First
        if (BrowserWindowUtils.IsIconic(browserHwnd))
        {
            LogUtils.LogExtra($"GetBrowserWindowPositionData: restore iconic browserHwnd 0x{browserHwnd:x}");
            if (!BrowserWindowUtils.RestoreWindow(browserHwnd))
            {
                Log.Error($"GetBrowserWindowPositionData: failed to restore browserHwnd 0x{browserHwnd:x}");
                return null;
            }
        }

        nint frameHwnd = GetRenderWindowFromBrowserWidgetWindow(browserHwnd);
        if (frameHwnd == nint.Zero)
        {
            Log.Error($"GetBrowserWindowPositionData: cannot find render window for page {page.ID} present in browser window 0x{browserHwnd:x}");
            return null;
        }

        User32.GetWindowRect(browserHwnd, out var wRect);
        User32.GetWindowRect(frameHwnd, out var cRect);

        // Offsets are relative to the window. A window at (100, 50) with a render area at (108,
        // 130) gives PageRenderOfsX 8 and PageRenderOfsY 80. Zoom is always reported as 1.0.
        return
            new PagePositionalData(
                WindowLeft: wRect.Left,
                WindowTop: wRect.Top,
                PageRenderOfsX: cRect.Left - wRect.Left,
                PageRenderOfsY: cRect.Top - wRect.Top,
                PageZoom: 1.0);
    }

    Func<IPage, Task>? _onNewPage;
    event Action<PageImpl>? PageCreated_Internal;

    public event Func<IPage, Task>? OnNewPage
    {
        add
        {
            // Handlers are combined into one multicast delegate, which is invoked when each page
            // is announced.
            _onNewPage += value;

            // Bug in Edge: when driver (RPA process) starts, there is already an existing browser session 
            // open in Edge. The problem is that 
            // -1- driver is unreasonably slow to notice and report the session,
            // -2- driver is partly hoping that devvisor will kill both edge and the driver at the same time.

            // To work around this, imagine this workflow:
            // 1. There is already running Edge
            // 2. The workflow gets started
            // 3. Driver wants to notify the process about a page
            // 4. Driver is NOT able to notify the process about the page, which is already live and detected as such -- CRASH
            // solution: on first subscribe, call OnNewPage explicitly, the fact that Edge is already active matters not


            if (_onNewPageNeverCalled)
            {
                // Only the first subscription replays every currently known page to the
                // subscribers. Wait() blocks the subscribing thread until every replay has
                // completed.
                _onNewPageNeverCalled = false;
                Task.Run(async () =>
                {
                    var pages = await GetAllPages();
                    foreach (var page in pages)
                    {
                        await AsyncHandler.InvokeAsync(_onNewPage, page);
                    }
                }).Wait();
            }
        }
        remove => _onNewPage -= value;
    }

    /// <summary>
    /// Runs the rebuild under _criticalSection, so _target2Page_unsafe and the cache are used by
    /// one caller at a time.
    /// </summary>
    private Task<PageImpl[]> GetAllPagesEx()
    {
        return _criticalSection.Execute(async()=>
        {
            return await GetAllPages_Unsafe();
        });
    }

    /// <summary>
    /// Public, but it touches _unsafe fields and must only run inside _criticalSection. The changed
    /// flag is read through GetTrueAddSetFalse, and a cached array is reused otherwise.
    /// </summary>
    public Task<PageImpl[]> GetAllPages_Unsafe()
    {
        if (_rootFramesChanged.GetTrueAddSetFalse || _cachedPagesResult_unsafe == null)
        {
            // make a copy
            ConcurrentDictionary<string, PerTargetData> ourConcurrentDict = new(_rootFrames);

            // remove stale pages not found in the set-of-current-pages
            HashSet<string> keysToRemove = new();
            // Removals are collected first, because removing from a Dictionary while enumerating
            // it throws.
            foreach (var kv in _target2Page_unsafe)
            {
                var targetId = kv.Key;
                if (!ourConcurrentDict.ContainsKey(targetId))
                {
                    keysToRemove.Add(targetId);
                }
            }

            foreach(var removeId in keysToRemove)
            {
                _target2Page_unsafe.Remove(removeId);
            }

            // fill cache
            foreach (var kv in ourConcurrentDict)
            {
                var targetId = kv.Key;
                var targetPTD = kv.Value;
                // Targets already present keep their PageImpl and ID. Only new targets get a
                // freshly incremented ID.
                if (!_target2Page_unsafe.ContainsKey(targetId))
                {
                    var newPageId = Interlocked.Increment(ref _lastPageId);
                    var newPageImpl = new PageImpl(
                        this,
                        targetPTD,
                        newPageId);

                    // add page to cache
                    _target2Page_unsafe.Add(targetId, newPageImpl);
                }
            }

            // The array follows the dictionary's enumeration order, not the order in which pages
            // were created.
            _cachedPagesResult_unsafe = _target2Page_unsafe.Values.ToArray();
        }

        // Finishes synchronously; the Task exists only to fit the async callers.
        return Task.FromResult(_cachedPagesResult_unsafe);
    }

    public nint GetRenderWindowFromBrowserWidgetWindow(nint browserWidgetWindow)
    {
        // Exactly one visible render-widget child is returned directly. None gives zero, and more
        // than one gives the first with a warning.
        List<nint> renderWindow = BrowserWindowUtils.GetVisibleChildWindows(browserWidgetWindow, BrowserWindowUtils.ClassName_Chrome_RenderWidgetHostHWND);
        if (renderWindow.Count == 1)
        {
            var renderWindowHandle = renderWindow[0];
            return renderWindowHandle;
        }

        if(renderWindow.Count == 0)
        {
            Log.Error($"Cannot find render window for browser widget-window 0x{browserWidgetWindow:x}");
            return nint.Zero;
        }

        // pragmatic approach: if more than 1 rendeder-window, assume the first one is indeed the main document

        var returnedWindowHandle = renderWindow[0];
        Log.Warning($"{renderWindow.Count} render windows found for browser widget-window 0x{browserWidgetWindow:x}, using the first one 0x{returnedWindowHandle:x}".TrimStart());

        return returnedWindowHandle;
    }
}
