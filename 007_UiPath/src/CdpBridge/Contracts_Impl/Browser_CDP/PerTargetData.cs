namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TargetDomain;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;
    using UiPath.CdpBridge.Tools;
    using UiPath.Driver.Logging.Shared;

    /// <summary>
    /// This class holds the data for an <c>iframe</c> target.
    /// Since each frame has its own target, multiple frames have the same <c>window</c> object.
    /// For this reason, this class can also ve viewed as holding the data for <c>window</c> objects.
    /// </summary>
    internal class PerTargetData
    {
        private const string FrameTargetType = "iframe";

        /// <summary>
        /// Gets a TaskCompletionSource which is completed when the Session has been setup by <see cref="SetupSession"/>.
        /// </summary>
        public TaskCompletionSource FrameInitialized { get; init; } = new TaskCompletionSource();

        /// <summary>
        /// Gets or sets the PerTargetData for the target which contained an iframe element which pointed to the current frame
        /// (which has a different target) so that the current frame could be loaded there.
        /// </summary>
        /// <remarks>
        /// For the root frame/target (which has no parent frame/target), this is expected to be null.
        /// </remarks>
        public PerTargetData ParentFrameData { get; init; }

        /// <summary>
        /// Gets the wrapper over the browser (in the context of which this PerTargetData exists).
        /// </summary>
        public BrowserWrapper Browser { get; init; }

        /// <summary>
        /// Gets the wrapper over the session (in the context of which this PerTargetData exists).
        /// </summary>
        public SessionWrapper Session { get; init; }

        /// <summary>
        /// Gets the dictionary which has target ids as keys,
        /// and for each target id, the associated PerTargetData as value.
        /// </summary>
        public ConcurrentDictionary<string, PerTargetData> TargetsDictionary { get; init; } = new ConcurrentDictionary<string, PerTargetData>();

        /// <summary>
        /// Gets the dictionary which has frame ids as keys,
        /// and for each frame id, the associated PerFrameData as value.
        /// </summary>
        public ConcurrentDictionary<string, PerFrameData> FramesDictionary { get; init; } = new ConcurrentDictionary<string, PerFrameData>();

        /// <summary>
        /// A list of EntryFilter entries which only detects iframes.
        /// </summary>
        private static List<FilterEntry> FrameFilter = new List<FilterEntry>() { new() { Type = FrameTargetType } };

        private event Action _onFrameTreeChanged;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="parentFrameData">The PerTargetData for the parent frame/target.</param>
        /// <param name="browserWrapper">The wrapper over the browser.</param>
        /// <param name="session">The wrapper over the session.</param>
        public PerTargetData(PerTargetData parentFrameData, BrowserWrapper browserWrapper, SessionWrapper session)
        {
            this.ParentFrameData = parentFrameData;
            this.Browser = browserWrapper;
            this.Session = session;

            // The root target's own frame is keyed by its target id, so the root frame id is
            // expected to equal the target id; the frame tree lookup in
            // FrameTree_2_PerFrameDataTree depends on that match.
            this.InitialPerFrameData = new PerFrameData(this, session.AttachedTarget.TargetId);

            // Register the frame of the attached target itself in FramesDictionary.
            _ = ConcurrentDictionaryExtensions.AlwaysUpdate<string, PerFrameData>(
                this.FramesDictionary,
                session.AttachedTarget.TargetId,
                frameId => { return this.InitialPerFrameData; },
                (frameId, frameData) => { return frameData; });

            // Handlers are attached before SetupSession runs, so that events emitted once the
            // domains are enabled are not lost; this is also why handlers may run before
            // FrameInitialized completes.
            this.AttachSessionEventHandlers(true);

            // Setup runs in the background so that the constructor never blocks on protocol round
            // trips; callers that need a ready session must await FrameInitialized. A failed
            // GetFrameTree in SetupSession counts as a null tree, so FrameInitialized completes.
            _ = Task.Run(
                async () =>
                {
                    await this.SetupSession();
                });
        }

        /// <summary>
        /// Gets the data for the frame of the attached target itself.
        /// </summary>
        public PerFrameData InitialPerFrameData { get; init; }

        /// <summary>
        /// This event is emitted whenever the frame tree was modified:
        /// - a frame was navigated to another URL
        /// - a child iframe was attached or detached
        /// </summary>
        public event Action FrameTreeChanged
        {
            add
            {
                // The new handler is invoked once straight away, in the subscriber's thread, so it
                // can build the current tree without waiting for the next change. Every handler
                // already subscribed is invoked again as well.
                this._onFrameTreeChanged += value;

                // Upon subscription, we want to call the handler in the context of this thread, not the handler's task
                this._onFrameTreeChanged?.Invoke();
            }

            remove
            {
                this._onFrameTreeChanged -= value;
            }
        }

        /// <summary>
        /// Handles the AttachedToTarget event: when a new target was attached
        /// </summary>
        /// <param name="parentSession">The parent session (for the target which emitted the event) which emitted the event</param>
        /// <param name="p">The event arguments</param>
        public void On_AttachedToTarget(Protocol.ISession parentSession, AttachedToTarget_Parameters p)
        {
            // Only handle targets for the current browser and which are not manually attached
            var sessionWrapper = this.Browser.GetSessionBySessionId(p.SessionId);
            if (sessionWrapper == null || sessionWrapper.IsManuallyAttached)
            {
                return;
            }

            var newFrameTargetId = p.TargetInfo.TargetId;

            LogUtils.LogExtra($"On_AttachedToTarget[sess {parentSession.Id}]: attached frame-session '{p.SessionId}', frame-target '{newFrameTargetId}', title '{p.TargetInfo.Title}', url '{p.TargetInfo.Url}'");

            // TryAdd keeps the first PerTargetData for a target id; a repeated attach for the same
            // target neither replaces it nor sets up a second session for it.
            _ = this.TargetsDictionary.TryAdd(newFrameTargetId, new PerTargetData(this, this.Browser, sessionWrapper));

            // The new target's frame is also recorded in this target's FramesDictionary under the
            // target id, so the parent keeps a record of the out-of-process child frame and its
            // URL even though that frame's contents are tracked by the child PerTargetData.
            _ = ConcurrentDictionaryExtensions.AlwaysUpdate<string, PerFrameData>(
                this.FramesDictionary,
                newFrameTargetId,
                frameId => { return new PerFrameData(this, frameId); },
                (frameId, frameData) =>
                {
                    frameData.SetUrl(p.TargetInfo.Url);
                    return frameData;
                });

            // We need to suppress events for unknown frames
            if (PerFrameData.ShouldIgnoreUrl(p.TargetInfo.Url))
            {
                return;
            }

            // Only the root raises FrameTreeChanged; TriggerFrameTreeChanged walks up
            // ParentFrameData until it reaches it.
            this.TriggerFrameTreeChanged();
        }

        /// <summary>
        /// Handles the DetachedFromTarget event: when a target is detached
        /// </summary>
        /// <param name="parentSession">The parent session (for the target which emitted the event) which emitted the event</param>
        /// <param name="p">The event arguments</param>
        public void On_DetachedFromTarget(Protocol.ISession parentSession, DetachedFromTarget_Parameters p)
        {
            // Only handle targets for the current browser and which are not manually attached
            var sessionWrapper = this.Browser.GetSessionBySessionId(p.SessionId);
            if (sessionWrapper == null || sessionWrapper.IsManuallyAttached)
            {
                return;
            }

            LogUtils.LogExtra($"On_DetachedFromTarget[sess {parentSession.Id}]: detached frame-session '{p.SessionId}'");

            // Removal is by session id, not by target id, because the detach event carries only
            // the session. Every entry with that session is removed, so duplicates do not remain.
            this.TargetsDictionary.DeleteIf((k, v) => v.Session.Id == p.SessionId);

            // Unlike the attach handler, this raises FrameTreeChanged without checking the frame's
            // URL.
            this.TriggerFrameTreeChanged();
        }

        /// <summary>
        /// Handles the FrameAttached event: when a new frame is attached.
        /// </summary>
        /// <param name="session">The session which emitted the event</param>
        /// <param name="p">The event parameters</param>
        public void On_FrameAttached(Protocol.ISession session, FrameAttached_Parameters p)
        {
            LogUtils.LogExtra($"On_FrameAttached[sess {session.Id}]: attached frame with id '{p.FrameId}'. Parent is '{p.ParentFrameId}'");

            // Add to dictionary; but it also might already be there, so update instead.
            _ = ConcurrentDictionaryExtensions.AlwaysUpdate<string, PerFrameData>(
                this.FramesDictionary,
                p.FrameId,
                frameId => { return new PerFrameData(this, frameId); },
                (frameId, frameData) =>
                {
                    // Here we are attaching a frame that was already attached
                    return frameData;
                });

            this.TriggerFrameTreeChanged();
        }

        /// <summary>
        /// Handles the FrameDetached event: Emited when a frame has been detached from its parent.
        /// Only the "remove" reason is handled.
        /// </summary>
        /// <param name="session">The session which emitted the event</param>
        /// <param name="p">The event parameters</param>
        public void On_FrameDetached(Protocol.ISession session, FrameDetached_Parameters p)
        {
            LogUtils.LogExtra($"On_FrameDetached[sess {session.Id}]: '{p.FrameId}' frame detached from document. Reason is '{p.Reason}'");

            // Any other reason, such as a frame being swapped into another process, leaves the
            // entry in place so the frame stays known while it moves to a new target.
            if (p.Reason != "remove")
            {
                return;
            }

            // A frame that was never recorded gives a null entry and still raises FrameTreeChanged
            // below; only a known frame with an ignored URL is silenced.
            _ = this.FramesDictionary.TryRemove(p.FrameId, out var detachedFrameData);

            // We need to suppress events for unknown frames
            if (detachedFrameData != null && PerFrameData.ShouldIgnoreUrl(detachedFrameData.Url))
            {
                return;
            }

            this.TriggerFrameTreeChanged();
        }

        /// <summary>
        /// Handles the FrameNavigated event: when the frame was navigated to another URL (different navigation types
        /// are reported in the type event parameter).
        /// </summary>
        /// <param name="session">The session which emitted the event</param>
        /// <param name="p">The event parameters</param>
        public void On_FrameNavigated(Protocol.ISession session, FrameNavigated_Parameters p)
        {
            LogUtils.LogExtra($"On_FrameNavigated[sess {session.Id}]: '{p.Frame.Id}' frame navigated ({p.Type}) to '{p.Frame.Url}'");

            // The entry is created when a navigation arrives for a frame not yet seen, so events
            // that arrive out of order still leave a record with the latest URL.
            _ = ConcurrentDictionaryExtensions.AlwaysUpdate<string, PerFrameData>(
                this.FramesDictionary,
                p.Frame.Id,
                frameId => { return new PerFrameData(this, frameId); },
                (frameId, frameData) =>
                {
                    frameData.SetUrl(p.Frame.Url);
                    return frameData;
                });

            // We need to suppress events for unknown frames
            if (PerFrameData.ShouldIgnoreUrl(p.Frame.Url))
            {
                return;
            }

            // The isolated world is created in the background so the event handler returns at
            // once; FrameTreeChanged may therefore fire before the world exists.
            _ = Task.Run(
                async () =>
                {
                    await PerFrameData.CreateUiPathIsolatedWorld(this.Session, p.Frame.Id);
                });

            this.TriggerFrameTreeChanged();
        }

        /// <summary>
        /// Handles the LifecycleEvent event (events for the page lifecycle)
        /// </summary>
        /// <param name="session">The session which emitted the event</param>
        /// <param name="p">The event parameters</param>
        public void On_LifecycleEvent(Protocol.ISession session, LifecycleEvent_Parameters p)
        {
            LogUtils.LogExtra($"On_LifecycleEvent[sess {session.Id}]: '{p.FrameId}' event '{p.Name}' at {p.Timestamp}");

            // Only "init" and "load" change the loaded flag; every other lifecycle name just makes
            // sure the frame is recorded.
            _ = ConcurrentDictionaryExtensions.AlwaysUpdate<string, PerFrameData>(
                this.FramesDictionary,
                p.FrameId,
                frameId => { return new PerFrameData(this, frameId); },
                (frameId, frameData) =>
                {
                    if (p.Name == "init")
                    {
                        LogUtils.LogExtra($"Frame '{frameId}': '{p.Name}' lifecycle-event");

                        // The frame starts loading a new document.
                        frameData.FrameIsLoaded.Value = false;
                    }
                    else if (p.Name == "load")
                    {
                        LogUtils.LogExtra($"Frame '{frameId}': '{p.Name}' lifecycle-event");

                        // This event occurs on a frame loading.
                        frameData.FrameIsLoaded.Value = true;
                    }

                    return frameData;
                });
        }

        /// <summary>
        /// Handles the ExecutionContextCreated event: when a new ExecutionContext is created (used when running scripts).
        /// </summary>
        /// <param name="session">The session which emitted the event</param>
        /// <param name="p">The event parameters</param>
        public void On_ExecutionContextCreated(Protocol.ISession session, ExecutionContextCreated_Parameters p)
        {
            LogUtils.LogExtra($"On_ExecutionContextCreated[sess {session.Id}]: id {p.Context.Id}, uniqueid {p.Context.UniqueId}, name {p.Context.Name} origin {p.Context.Origin}, aux {p.Context.AuxData?.ToString()}");

            // Contexts without aux data cannot be tied to a frame and are skipped.
            var auxData = p.Context.AuxData.JObjectToObject<AuxData>();
            if (auxData == null)
            {
                return;
            }

            _ = ConcurrentDictionaryExtensions.AlwaysUpdate<string, PerFrameData>(
                this.FramesDictionary,
                auxData.FrameId,
                frameId => { return new PerFrameData(this, frameId); },
                (frameId, frameData) =>
                {
                    frameData.AddExecutionContext(p.Context, auxData);
                    return frameData;
                });
        }

        /// <summary>
        /// Handles the ExecutionContextDestroyed event: when an ExecutionContext is destroyed.
        /// </summary>
        /// <param name="session">The session which emitted the event</param>
        /// <param name="p">The event parameters</param>
        public void On_ExecutionContextDestroyed(Protocol.ISession session, ExecutionContextDestroyed_Parameters p)
        {
            LogUtils.LogExtra($"On_ExecutionContextDestroyed[sess {session.Id}]: " + p.ExecutionContextUniqueId);

            // Context unique ids are taken to belong to one frame only, so the scan stops at the
            // first frame that reports a removal.
            foreach (var framesKV in this.FramesDictionary)
            {
                if (framesKV.Value.RemoveExecutionContext(p.ExecutionContextUniqueId))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Handles the ExecutionContextsCleared event: before navigate and on reload.
        /// </summary>
        /// <param name="session">The session which emitted the event</param>
        /// <param name="p">The event parameters</param>
        public void On_ExecutionContextsCleared(Protocol.ISession session, ExecutionContextsCleared_Parameters p)
        {
            LogUtils.LogExtra($"On_ExecutionContextsCleared[sess {session.Id}]");

            // Both context completion sources of every frame are reset, so later script calls wait
            // for fresh contexts instead of using ones the browser has discarded.
            foreach (var framesKV in this.FramesDictionary)
            {
                framesKV.Value.Reset_DefaultExecutionContextCompletionSource(null);
                framesKV.Value.Reset_UiPathExecutionContextCompletionSource(null);
            }
        }

        /// <summary>
        /// Attaches or detaches the event handlers to/from the session.
        /// </summary>
        /// <param name="attach">A value indicating whether to attach the event handlers or not</param>
        private void AttachSessionEventHandlers(bool attach)
        {
            if (attach)
            {
                this.Session.Target.AttachedToTarget += this.On_AttachedToTarget;
                this.Session.Target.DetachedFromTarget += this.On_DetachedFromTarget;

                this.Session.Page.FrameAttached += this.On_FrameAttached;
                this.Session.Page.FrameDetached += this.On_FrameDetached;
                this.Session.Page.FrameNavigated += this.On_FrameNavigated;
                this.Session.Page.LifecycleEvent += this.On_LifecycleEvent;

                this.Session.Runtime.ExecutionContextCreated += this.On_ExecutionContextCreated;
                this.Session.Runtime.ExecutionContextDestroyed += this.On_ExecutionContextDestroyed;
                this.Session.Runtime.ExecutionContextsCleared += this.On_ExecutionContextsCleared;
            }
            else
            {
                this.Session.Target.AttachedToTarget -= this.On_AttachedToTarget;
                this.Session.Target.DetachedFromTarget -= this.On_DetachedFromTarget;

                this.Session.Page.FrameAttached -= this.On_FrameAttached;
                this.Session.Page.FrameDetached -= this.On_FrameDetached;
                this.Session.Page.FrameNavigated -= this.On_FrameNavigated;
                this.Session.Page.LifecycleEvent -= this.On_LifecycleEvent;

                this.Session.Runtime.ExecutionContextCreated -= this.On_ExecutionContextCreated;
                this.Session.Runtime.ExecutionContextDestroyed -= this.On_ExecutionContextDestroyed;
                this.Session.Runtime.ExecutionContextsCleared -= this.On_ExecutionContextsCleared;
            }
        }

        /// <summary>
        /// Setup the session.
        /// </summary>
        private async Task SetupSession()
        {
            // The order matters: Page and Runtime are enabled and lifecycle events turned on
            // before auto-attach, so that child targets and their contexts arrive to handlers that
            // are already active. RunIfWaitingForDebugger comes after auto-attach is set, so that
            // a target paused at start resumes only once its children will be attached.
            await this.Session.Page.Enable().ContinueWith_LogException();
            await this.Session.Page.SetLifecycleEventsEnabled(true).ContinueWith_LogException();
            await this.Session.Page.SetInterceptFileChooserDialog(true).ContinueWith_LogException();
            await this.Session.Runtime.Enable().ContinueWith_LogException();
            // The filter lets only iframe targets be auto-attached, so child PerTargetData entries
            // are only ever made for frames.
            await this.Session.Target.SetAutoAttach(true, false, true, PerTargetData.FrameFilter).ContinueWith_LogException();
            await this.Session.Runtime.RunIfWaitingForDebugger().ContinueWith_LogException();

            // Create the UiPathIsolatedContext for the root frame
            var frameTree = await this.Session.Page.GetFrameTree().ReturnDefault_OnException();

            // A null tree skips the isolated world but still completes FrameInitialized, so
            // waiters are never left pending for that reason.
            if (frameTree != null)
            {
                await PerFrameData.CreateUiPathIsolatedWorld(this.Session, frameTree.FrameTree.Frame.Id).ContinueWith_LogException();
            }

            this.FrameInitialized.TrySetResult();
        }

        /// <summary>
        /// Gets the full page frame tree.
        /// </summary>
        public async Task<Tree> GetFullFrameTree()
        {
            // Any failure, including a session that has gone away, yields null rather than a
            // partial tree.
            try
            {
                var framesTreeCmd = await this.Session.Page.GetFrameTree();

                var frameTree = await this.FrameTree_2_PerFrameDataTree(framesTreeCmd.FrameTree);
                return frameTree;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Converts the frame tree to the PerFrameData tree.
        /// </summary>
        /// <param name="tree">The page frame tree</param>
        private async Task<Tree> FrameTree_2_PerFrameDataTree(FrameTree tree)
        {
            // Maps each child target's root frame id to its data, its own frame tree and whether
            // it has already been placed under a parent frame. Only direct child targets are
            // collected here; deeper ones are gathered by each child's own call.
            var frameIdToTarget = new Dictionary<string, (PerTargetData perTargetData, FrameTree innerFrameTree, bool alreadyFoundParent)>();

            foreach (var kv in this.TargetsDictionary)
            {
                try
                {
                    var perTargetData = kv.Value;
                    var innerFrameTreeCmd = await perTargetData.Session.Page.GetFrameTree();
                    // Add throws on a duplicate frame id; the catch then drops the second target
                    // instead of failing the whole tree.
                    frameIdToTarget.Add(innerFrameTreeCmd.FrameTree.Frame.Id, (perTargetData, innerFrameTreeCmd.FrameTree, false));
                }
                catch
                {
                    // Simply ignore failure
                }
            }

            // To avoid mixing targets in the recursive part of the computation, the next code treats only the root target,
            // and then processes the other pages, like in a BFS algorithum.
            var rootNode = await this.FrameTree_2_PerFrameDataTree(tree, frameIdToTarget);

            if (rootNode != null)
            {
                // Targets never met as a child frame of the root tree are hung directly under the
                // root, so no attached frame is lost from the result even when its parent frame is
                // not found.
                foreach (var value in frameIdToTarget.Values)
                {
                    var perTargetData = value.perTargetData;
                    var frameTree = value.innerFrameTree;
                    var alreadyFoundParent = value.alreadyFoundParent;

                    // Skip targets that were already placed under their parent frame
                    if (!alreadyFoundParent)
                    {
                        var childNode = await perTargetData.FrameTree_2_PerFrameDataTree(frameTree);
                        if (childNode != null)
                        {
                            rootNode.ChildFrames.Add(childNode);
                        }
                    }
                }
            }

            return rootNode;
        }

        /// <summary>
        /// Converts the child frames tree to the PerFrameData tree.
        /// </summary>
        /// <param name="tree">The page frame tree</param>
        /// <param name="frameIdToTarget">A dictionary containing the targets of the other frames.</param>
        private async Task<Tree> FrameTree_2_PerFrameDataTree(FrameTree tree, Dictionary<string, (PerTargetData perTargetData, FrameTree innerFrameTree, bool alreadyFoundParent)> frameIdToTarget)
        {
            // The frame id from the browser must already be known from events; otherwise this
            // subtree, with all its children, is left out and null is returned.
            if (!this.FramesDictionary.TryGetValue(tree.Frame.Id, out var happeningFrameData))
            {
                Log.Warning($"FrameTree_2_PerFrameDataTree: target id '{tree.Frame.Id}' not found in FramesDictionary of session '{this.Session.Id}' (that points to target '{this.Session.AttachedTarget.TargetId}')");

                return null;
            }

            // The URL from the fresh frame tree overrides the one kept from events, so the result
            // shows the current address.
            happeningFrameData.SetUrl(tree.Frame.Url);
            var rootNode = new Tree(happeningFrameData);

            // Add children to current root node
            await this.ChildrenFrameTree_2_PerFrameDataTree(rootNode, tree.ChildFrames, frameIdToTarget);
            return rootNode;
        }

        /// <summary>
        /// Converts the child frames tree to the PerFrameData tree.
        /// </summary>
        /// <param name="rootNode">The page rootNode</param>
        /// <param name="childFrames">The childFrames tree</param>
        /// <param name="frameIdToTarget">A dictionary containing the targets of the other frames.</param>
        private async Task ChildrenFrameTree_2_PerFrameDataTree(Tree rootNode, List<FrameTree> childFrames, Dictionary<string, (PerTargetData perTargetData, FrameTree innerFrameTree, bool alreadyFoundParent)> frameIdToTarget)
        {
            if (childFrames == null)
            {
                return;
            }

            // Make them parented to the current frame data
            foreach (var childFrameTree in childFrames)
            {
                // A child frame that matches another target's root frame is built from that
                // target's own data and tree, since this session does not see the frame's
                // contents.
                if (frameIdToTarget.TryGetValue(childFrameTree.Frame.Id, out var childTarget))
                {
                    // Mark the node as being already processed
                    childTarget.alreadyFoundParent = true;
                    // The tuple is a value copy, so the changed flag must be written back into the
                    // dictionary, or the second pass in FrameTree_2_PerFrameDataTree would add the
                    // same target again under the root.
                    frameIdToTarget[childFrameTree.Frame.Id] = childTarget;

                    var (childTargetData, childFrameTreeInner, _) = childTarget;

                    // A failure in one child target is turned into null, so it drops only that
                    // branch and not the whole tree.
                    var treeNode = await childTargetData.FrameTree_2_PerFrameDataTree(childFrameTreeInner).ReturnDefault_OnException();

                    if (treeNode != null)
                    {
                        rootNode.ChildFrames.Add(treeNode);
                    }
                }
                else
                {
                    var treeNode = await this.FrameTree_2_PerFrameDataTree(childFrameTree, frameIdToTarget);

                    if (treeNode != null)
                    {
                        rootNode.ChildFrames.Add(treeNode);
                    }
                }
            }
        }

        /// <summary>
        /// Triggers the FrameTreeChanged event for the root target/page (the one without a parent target/frame).
        /// </summary>
        private void TriggerFrameTreeChanged()
        {
            // Only the root has no parent, so FrameTreeChanged subscribers on child instances
            // never receive events.
            if (this.ParentFrameData == null)
            {
                // This is the root frame
                this._onFrameTreeChanged?.Invoke();
                return;
            }

            this.ParentFrameData.TriggerFrameTreeChanged();
        }

        /// <summary>
        /// Dumps the frame tree.
        /// </summary>
        /// <param name="indentLevel">The indent level used for indenting; increase with one level to indent the dump with three spaces.</param>
        public void DebugDumpDataTree(int indentLevel = 0)
        {
            var indent = new string(' ', indentLevel * 3);
            // '@' marks the root instance and '*' a child target in the dump.
            var prefix = (this.ParentFrameData == null) ? '@' : '*';
            LogUtils.LogExtra($" {indent}{prefix} sess {this.Session.Id} (points to target {this.Session.AttachedTarget.TargetId}); initialized: {(this.FrameInitialized.Task.IsCompleted ? "true" : "false")}");

            LogUtils.LogExtra($" {indent}  Frames: {this.FramesDictionary.Count}");
            foreach (var framesKv in this.FramesDictionary)
            {
                var frameData = framesKv.Value;
                LogUtils.LogExtra($" {indent}   - frame id {frameData.FrameId}, url '{frameData.Url.ShortUrlForDisplay(100)}'");
            }

            LogUtils.LogExtra($" {indent}  Targets: {this.TargetsDictionary.Count}");
            foreach (var targetsKv in this.TargetsDictionary)
            {
                targetsKv.Value.DebugDumpDataTree(indentLevel + 1);
            }
        }

        /// <summary>
        /// Defines a PerFrameData tree, using the ChildFrames relationships.
        /// </summary>
        public class Tree
        {
            /// <summary>
            /// Gets the PerFrameData.
            /// </summary>
            public PerFrameData Frame { get; init; }

            /// <summary>
            /// Gets a list of Trees. These are the children frames for current frame.
            /// </summary>
            public List<Tree> ChildFrames { get; init; }

            /// <summary>
            /// Initializes a new instance of the <see cref="Tree"/> class.
            /// </summary>
            /// <param name="frame">The PerFrameData.</param>
            /// <param name="childFrames">A list of Trees. These are the children frames for current frame.</param>
            public Tree(PerFrameData frame, List<Tree> childFrames = null)
            {
                this.Frame = frame;
                this.ChildFrames = (childFrames == null) ? new List<Tree>() : childFrames;
            }

            /// <summary>
            /// Dumps the frame tree.
            /// </summary>
            /// <param name="indentLevel">The indent level used for indenting; increase with one level to indent the dump with three spaces.</param>
            public void DebugDumpTree(int indentLevel = 0)
            {
                var indent = new string(' ', indentLevel * 3);

                LogUtils.LogExtra($" {indent}* PerTargetData.Tree frame id {this.Frame.FrameId}, sess id {this.Frame.PerTargetData.Session.Id}, url: {this.Frame.Url.ShortUrlForDisplay(100)}");

                foreach (var childFrame in this.ChildFrames)
                {
                    childFrame.DebugDumpTree(indentLevel + 1);
                }
            }
        }
    }
}
