/*
 * Tracks per-frame state for a browser target reached over the Chrome DevTools Protocol: the
 * frame's URL, its navigation and load flags, and two execution contexts. One is the page's
 * default context and the other is a named isolated world created for each frame. Context events
 * feed AddExecutionContext and RemoveExecutionContext, which complete or replace task completion
 * sources under one lock. Code awaiting a source's task therefore gets the current context as soon
 * as it exists. The isolated world's name is derived from the frame id, so an incoming context can
 * be matched back to its frame.
 */
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;
using UiPath.CdpBridge.Tools;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP;

using RuntimeDomain = Protocol.RuntimeDomain;

internal class PerFrameData
{
    public PerFrameData(PerTargetData perTargetData, string frameId)
    {
        PerTargetData = perTargetData;
        FrameId = frameId;
    }

    public PerTargetData PerTargetData { get; init; }
    public string         FrameId         { get; init; }
    public string         Url             { get; set; } = "";

    private static readonly string UiPathIsolatedWorldName = BrowserDriverCode.VersionedString("UiPathIsolated");

    /// <summary>
    /// Starts true, so a new frame counts as navigated; SetUrl sets it again on each URL change,
    /// and nothing here clears it.
    /// </summary>
    public AtomicBool FrameNavigated { get; init; } = new AtomicBool(true);
    public AtomicBool FrameIsLoaded  { get; init; } = new AtomicBool(false);

    public void SetUrl(string url)
    {
        // Setting the same URL again leaves FrameNavigated untouched.
        if (url != Url)
        {
            Url = url;
            FrameNavigated.Value = true;
        }
    }

    // Completion sources for the context descriptions received by the events
    // ExecutionContextCreated and ExecutionContextsCleared
    private object _lock = new();

    private TaskCompletionSource<RuntimeDomain.ExecutionContextDescription> _defaultExecutionContext_Completion =
        new TaskCompletionSource<RuntimeDomain.ExecutionContextDescription>();

    private TaskCompletionSource<RuntimeDomain.ExecutionContextDescription> _uipathExecutionContext_Completion =
        new TaskCompletionSource<RuntimeDomain.ExecutionContextDescription>();

    public TaskCompletionSource<RuntimeDomain.ExecutionContextDescription> DefaultExecutionContext_CompletionSource
    {
        get
        {
            // Read under the lock because ResetCompletionSource may swap the instance from another
            // thread.
            lock(_lock) { return _defaultExecutionContext_Completion; }
        }
    }

    public TaskCompletionSource<RuntimeDomain.ExecutionContextDescription> UiPathExecutionContext_CompletionSource
    {
        get
        {
            lock(_lock) { return _uipathExecutionContext_Completion; }
        }
    }

    public void Reset_DefaultExecutionContextCompletionSource(RuntimeDomain.ExecutionContextDescription context)
    {
        ResetCompletionSource(ref _defaultExecutionContext_Completion, context);
    }

    public void Reset_UiPathExecutionContextCompletionSource(RuntimeDomain.ExecutionContextDescription context)
    {
        ResetCompletionSource(ref _uipathExecutionContext_Completion, context);
    }

    /// <summary>
    /// A completed source cannot be completed twice, so it is replaced: with a fresh one already
    /// holding newContext, or, when newContext is null (context removed), with a pending one, so
    /// later awaiters wait for the next context. A pending source is completed with newContext,
    /// waking current awaiters; a null on a pending source changes nothing.
    /// </summary>
    private void ResetCompletionSource(ref TaskCompletionSource<RuntimeDomain.ExecutionContextDescription> completion, RuntimeDomain.ExecutionContextDescription newContext)
    {
        lock(_lock)
        {
            if (completion.Task.IsCompleted)
            {
                if (newContext is not null)
                {
                    completion = new ();
                    completion.SetResult(newContext);
                }
                else
                {
                    completion = new ();
                }
            }
            else
            {
                if (newContext is not null)
                {
                    completion.SetResult(newContext);
                }
            }
        }
    }

    // Returns true iff the added context has been identified as one we need
    public bool AddExecutionContext(RuntimeDomain.ExecutionContextDescription context, AuxData aux)
    {
        // The default flag is checked before name matching, so a default context is never taken as
        // the isolated world.
        if (aux.IsDefault)
        {
            Reset_DefaultExecutionContextCompletionSource(context);
            return true;
        }

        if (IsUiPathIsolatedWorldForFrame(context.Name, aux.FrameId))
        {
            Reset_UiPathExecutionContextCompletionSource(context);
            return true;
        }

        return false;
    }

    // Returns true iff the removed context was either DEFAULT or UIPATH_ISOLATED
    public bool RemoveExecutionContext(string contextUniqueId)
    {
        var task = DefaultExecutionContext_CompletionSource.Task;
        // A pending task holds no context to compare, so only a completed one can match; Result is
        // read only after IsCompleted, and these sources are only ever completed through
        // SetResult.
        if (task.IsCompleted && task.Result.UniqueId == contextUniqueId)
        {
            Reset_DefaultExecutionContextCompletionSource(null);
            return true;
        }

        task = UiPathExecutionContext_CompletionSource.Task;
        if (task.IsCompleted && task.Result.UniqueId == contextUniqueId)
        {
            Reset_UiPathExecutionContextCompletionSource(null);
            return true;
        }

        return false;
    }

    public static bool ShouldIgnoreUrl(string frameUrl)
    {
        return frameUrl.StartsWith("chrome-untrusted://");
    }


    /* UiPath Isolated world */

    private static string ComputeWorldName(string frameId)
    {
        // Long ids are shortened to their first and last five characters. For example,
        // "0123456789abcdef" (16 chars) gives "01234_bcdef", while ids under 10 characters are
        // used whole.
        return UiPathIsolatedWorldName + "__" + (frameId.Length < 10 ? frameId : frameId[..5] + "_" + frameId[^5..]);
    }

    public static async Task CreateUiPathIsolatedWorld(SessionWrapper session, string frameId)
    {
        // Naming the world from the frame id lets AddExecutionContext recognise the resulting
        // context when its creation event arrives.
        await session.Page.CreateIsolatedWorld(frameId, ComputeWorldName(frameId));
        LogUtils.LogExtra($"Created UiPathIsolated world for frame '{frameId}' in session '{session.Id}' attached to target '{session.AttachedTarget.TargetId}'");
    }

    public static bool IsUiPathIsolatedWorldForFrame(string worldName, string frameId)
    {
        // Matching is by substring of the context name, not by equality.
        return worldName.Contains(ComputeWorldName(frameId));
    }
}
