using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP;

internal class PageImpl : IPage
{
    public BrowserImpl Browser { get; init; }
    public PerTargetData MainFrameData;
    /// <summary>
    /// Set on every tree-change notification and cleared by the recompute that consumes it, so a
    /// burst of notifications is handled in as few recomputes as possible.
    /// </summary>
    AtomicBool _frameTreeChanged = new AtomicBool(false);
    CriticalSection _criticalSectionComputeFrames = new CriticalSection();
    CriticalSection _criticalSectionMainFrame = new CriticalSection();
    int _counterRecomputeFrames = 0;

    FrameImpl _mainFrame;
    /// <summary>
    /// Reads go through the lock because a recompute may swap _mainFrame at any time; a caller
    /// keeps whatever tree it got, even if it later goes stale.
    /// </summary>
    public FrameImpl MainFrameImpl => _criticalSectionMainFrame.Execute(() => _mainFrame);

    public PageImpl(BrowserImpl browser, PerTargetData data, int id)
    {
        Browser = browser;
        MainFrameData = data;
        ID = id;
        DevtoolsID = MainFrameData.Session.AttachedTarget.TargetId;
        _mainFrame = new FrameImpl(
            containingPage: this,
            parentFrame: null,
            frameData: data.InitialPerFrameData,
            id: 0);

        MainFrameData.FrameTreeChanged += On_FrameTreeChanged;

        // These subscriptions are made on the initial session and never removed in this class.
        MainFrameData.Session.Page.FileChooserOpened += (s, p) =>
        {
            LogUtils.LogExtra("PageImpl: FileChooserOpened for page " + DevtoolsID);
            IFilePicker selection = new FilePickerImpl(this, p);
            Utils.AsyncHandler.Invoke(_onNewFilePicker, selection);
        };

        MainFrameData.Session.Page.JavascriptDialogOpening += (s, p) =>
        {
            LogUtils.LogExtra("PageImpl: JavascriptDialogOpening for page " + DevtoolsID);
            IDialog dialog = new DialogImpl(this, p);
            Utils.AsyncHandler.Invoke(_onNewDialog, dialog);
        };
    }

    public IFrame MainFrame { get { return MainFrameImpl; } }

    public string DevtoolsID { get; init; }
    public int ID { get; init; }

    public IBrowser ContainingBrowser
    {
        get
        {
            return Browser;
        }
    }

    #region Events

    /// <summary>
    /// This field is public, so handlers can also be added directly without going through
    /// OnNewDialog.
    /// </summary>
    public event Func<IDialog, Task>? _onNewDialog;
    public event Func<IDialog, Task>? OnNewDialog
    {
        add
        {
            _onNewDialog += value;
        }
        remove
        {
            _onNewDialog -= value;
        }
    }

    event Func<IFilePicker, Task>? _onNewFilePicker;
    public event Func<IFilePicker, Task>? OnNewFilePicker
    {
        add
        {
            _onNewFilePicker += value;
        }
        remove
        {
            _onNewFilePicker -= value;
        }
    }
    #endregion

    public async Task Activate()
    {
        await MainFrameData.Session.Page.BringToFront();
    }

    public async Task Reload()
    {
        await MainFrameData.Session.Page.Reload();
    }

    /// <summary>
    /// Under certain circumstances, close-tab can stall and many modern browsers can take a while to close.
    /// Wait for CDP to say that the session is closed.
    /// If it doesn't close within a reasonable amount of time, log, but move on; 
    /// that can happen with normal HTML pages (unclear why) and it still looks like a de-facto OK error that doesn't need to raise an exception.
    /// </summary>
    public async Task Close()
    {
        // Set up the tracking before we call page.close; it might close immediately
        var sessionClosed = new TaskCompletionSource();
        Action<Protocol.ISession> closedHandler = (Protocol.ISession s) =>
        {
            LogUtils.LogExtra($"Page with ID {ID} has its session ({s.Id}) closed");
            sessionClosed.TrySetResult();
        };
        // Subscribe before closing, because the Closed event may fire before Page.Close returns
        // and would otherwise be missed.
        MainFrameData.Session.Session.Closed += closedHandler;

        try
        {
            await MainFrameData.Session.Page.Close(new Protocol.SendOptions(timeoutMs: 2000));
        }
        catch (Exception ex)
        {
            // ignore - closing the page might fail with e.g. are you sure you want to leave this page
            Log.Warning($"Ignore error while closing page with ID {ID}: {ex.Message}");
        }

        // This waits whether or not Close threw, so a failed close still costs up to 2000 ms
        // before returning.
        await sessionClosed.Task.WaitToComplete(timeoutMs: 2000);

        // Unsubscribing before the result is checked means a late Closed event can no longer touch
        // this page.
        MainFrameData.Session.Session.Closed -= closedHandler;

        if (!sessionClosed.Task.IsCompleted)
            Log.Error($"Page with ID {ID} refused to close in {2000} ms. Ignoring.");
    }

    public async Task<bool> IsDocumentVisible()
    {
        // This reads _mainFrame without the lock, unlike MainFrameImpl.
        var result = await _mainFrame.DefaultWorld.ExecuteFunction(
            "() => document.visibilityState == 'visible'",
            new Protocol.SendOptions() { TimeoutMs = 1000 });
        // Any failure, timeout or non-boolean reply counts as not visible.
        return result.IsSuccessWithResponse() &&
            result.Response?.Type == Newtonsoft.Json.Linq.JTokenType.Boolean &&
            (bool)result.Response;
    }

    public IFrame GetFrameByID(int frameId)
    {
        // Id 0 is always the main frame, matching the id the rebuild gives the root.
        if (frameId == 0)
            return MainFrame;

        var foundFrame = FindFrameById(MainFrameImpl, frameId);
        if (foundFrame == null)
            throw new Exception($"Frame with id {frameId} was not found");

        return foundFrame;
    }

    public bool IsLoaded
    {
        get
        {
            return MainFrameImpl.FrameIsLoaded;
        }
    }

    public async Task<int?> GetWindowId()
    {
        try
        {
            var windowIdResult = await MainFrameImpl.Session.Browser.GetWindowForTarget();
            return windowIdResult.WindowId;
        }
        catch (Exception ex)
        {
            Log.Error($"Error getting window id for page {ID}: {ex.Message}");
            return null;
        }
    }

    public async Task<bool> GoTo(string url)
    {
        var result = await MainFrameData.Session.Page.Navigate(url);
        // Navigate reports failures through ErrorText rather than throwing, so an empty ErrorText
        // means success and any other value becomes an exception.
        if (!string.IsNullOrEmpty(result.ErrorText))
        {
            throw new Exception("GoTo error: " + result.ErrorText);
        }
        return true;
    }

    public async Task SendMouseEvent(Code.Shared.BrowserRequests.MouseInputEvent mouseEvent)
    {
        await MainFrameData.Session.Input.DispatchMouseEvent(
            type: mouseEvent.Type,
            x: mouseEvent.X,
            y: mouseEvent.Y,
            modifiers: mouseEvent.Modifiers,           // Define which modifier keys to use for the mouse event check Enum Input.EventModifiers 
            button: mouseEvent.Button,                 // Action for the mouse event check Enum Input.MouseButton  
            clickCount: mouseEvent.ClickCount,         // Number of clicks for the mouse event check Enum Input.MouseButton 
            deltaX: mouseEvent.DeltaX,                 // X axis of mouse wheel scrolling
            deltaY: mouseEvent.DeltaY                  // Y axis of mouse wheel scrolling
        );
    }

    public async Task SendKeyEvent(Code.Shared.BrowserRequests.KeyboardInputEvent keyEvent)
    {
        await MainFrameData.Session.Input.DispatchKeyEvent(
            type: keyEvent.Type,
            modifiers: keyEvent.Modifiers,        // Define which modifier keys to use for the mouse event check https://chromedevtools.github.io/devtools-protocol/tot/Input/#method-dispatchKeyEvent
            text: keyEvent.Text,                  // Maps the text to be typed for the char type event check https://chromedevtools.github.io/devtools-protocol/tot/Input/#method-dispatchKeyEvent
            code: keyEvent.Code,                  // defines the physical key being pressed check https://chromedevtools.github.io/devtools-protocol/tot/Input/#type-DispatchKeyEventType
            key: keyEvent.Key,                    // indicates character partially generated by pressing a key check https://chromedevtools.github.io/devtools-protocol/tot/Input/#method-dispatchKeyEvent
            windowsVirtualKeyCode: keyEvent.WindowsVirtualKeyCode,  // to return an ASCII value of a character
            isKeypad: keyEvent.IsKeypad,          // computer keypad that appears on the right side of a standard keyboard. this is to check if the key was pressed from that keypad
            location: keyEvent.Location           // Ie: for shift pressed keydown/ keyup event     // In case of multiple key hold  it will be shift
        );
    }

    void On_FrameTreeChanged()
    {
        LogUtils.LogExtra($"Called On_FrameTreeChanged for page {ID}");

        // We set the _frameTreeChanged to true here,
        // but the recompute runs later inside Task.Run(() => {})
        _frameTreeChanged.Value = true;

        // Recomputes are serialized by this lock and run on a separate task, so the event thread
        // is never blocked by the rebuild.
        _criticalSectionComputeFrames.ExecuteWithTaskRun(async () =>
        {
            _counterRecomputeFrames++;
            string logPrefix = $"FrameTreeChanged (page {ID}) recompute #{_counterRecomputeFrames}";
            LogUtils.LogExtra(logPrefix + ": begin");

            // This reads the flag and clears it in one step; a recompute queued behind one that
            // already consumed the change finds false and returns early.
            if (!_frameTreeChanged.GetTrueAddSetFalse)
            {
                LogUtils.LogExtra(logPrefix + ": end (nothing changed)");
                return;
            }

            LogUtils.LogExtra(logPrefix + " dump main frame data: begin");
            MainFrameData.DebugDumpDataTree();
            LogUtils.LogExtra(logPrefix + " dump main frame data: end");

            var recomputedFrameTreeRoot = await MainFrameData.GetFullFrameTree();
            if (recomputedFrameTreeRoot == null)
            {
                Log.Warning(logPrefix + ": end (no frame tree available)");
                return;
            }

            LogUtils.LogExtra(logPrefix + " dump tree: begin");
            recomputedFrameTreeRoot.DebugDumpTree();
            LogUtils.LogExtra(logPrefix + " dump tree: end");

            Dictionary<string, int> idToFrameId = new();
            // Old ids are collected from the current tree before the rebuild, so frames that are
            // still present keep their numbers.
            MainFrameImpl.PopulateIdToFrameIdAssociation(idToFrameId);

            FrameImpl newMainFrame = PerFrameDataTree_2_FrameImpl(null, recomputedFrameTreeRoot, idToFrameId);

            // Replace old frame tree with new one
            await _criticalSectionMainFrame.Execute(() =>
            {
                _mainFrame = newMainFrame;
                return Task.CompletedTask;
            });

            LogUtils.LogExtra(logPrefix + " dump FrameImpl tree: begin");
            newMainFrame.DebugDumpFrameTree();
            LogUtils.LogExtra(logPrefix + " dump FrameImpl tree: end");

            LogUtils.LogExtra(logPrefix + ": end");
        });
    }

    FrameImpl PerFrameDataTree_2_FrameImpl(
        FrameImpl? parentFrame,
        PerTargetData.Tree tree,
        Dictionary<string, int> idToFrameId
    )
    {
        int frameId;
        if (parentFrame == null)
        {
            frameId = 0; // root frame
        }
        else
        {
            // When a frame is replaced, e.g. crash and reload equivalent), we
            // want to keep using the old frameIds to avoid breaking frame
            // reference chains. In this case, idToFrameId will contain
            // a mapping.
            if (!idToFrameId.TryGetValue(tree.Frame.FrameId, out frameId))
            {
                // The counter is static and shared by every page, so ids are unique across pages;
                // it is incremented without a lock, and only this page's recomputes are
                // serialized.
                frameId = _nextFrameId++;
            }
        }

        // Children are built and attached after their parent is created, so each child can hold a
        // reference to its parent.
        var frame = new FrameImpl(this, parentFrame, tree.Frame, frameId);
        foreach (var childtree in tree.ChildFrames)
        {
            var childFrame = PerFrameDataTree_2_FrameImpl(frame, childtree, idToFrameId);
            frame.ChildFrames.Add(childFrame);
        }

        return frame;
    }

    static int _nextFrameId = 1;

    static FrameImpl? FindFrameById(FrameImpl frame, int id)
    {
        if (frame.ID == id) return frame;

        foreach (var child in frame.ChildFrames)
        {
            var found = FindFrameById(child, id);
            if (found != null) return found;
        }

        return null;
    }
}
