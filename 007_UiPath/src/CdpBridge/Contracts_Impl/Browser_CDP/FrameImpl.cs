/*
 * Drives one browser frame over the DevTools protocol and sends JSON requests to a browser driver
 * script injected into that frame's isolated execution world. A public request goes through
 * CallBrowserDriver into PingPongWithBrowserDriver. That loop runs the request in the current
 * frame and injects the driver script if the frame reports it missing. It follows cross-frame
 * forward replies by resolving the next frame with GetNextFrame and rewriting the request with
 * GetRequestWithCrossFrameInput. Frames form a tree through ParentFrame and ChildFrames, which the
 * child lookups search, while GuardException carries failures out of the loop as return codes and
 * a RequestTimeoutData deadline bounds the whole exchange.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FrameId = System.String;
using Type = System.Type;
using UiPath.CdpBridge.Contracts;
using UiPath.CdpBridge.Contracts.Browser;
using static UiPath.CdpBridge.Tools.CommonExtensions;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using UiPath.Driver.Logging.Shared;
using static UiPath.CdpBridge.Tools.TaskExtensions;
using System.Threading;
using Newtonsoft.Json.Serialization;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP
{
    /// <summary>
    /// Each instance pairs one frame's PerFrameData with two JavaScript executors. ID 0 marks the
    /// main frame, and child frames hang under it in ChildFrames.
    /// </summary>
    internal class FrameImpl : IFrame
    {
        /// <summary>
        /// Used as the fallback wherever a caller passes a null timeout, and as the fixed timeout
        /// of both executors.
        /// </summary>
        const int DefaultTimeoutForJsExecution = 5000; // in miliseconds, arbitrarily set now

        #region Guard
        /// <summary>
        /// Wraps a condition so that a failed check throws a GuardException with a chosen return
        /// code in one fluent statement.
        /// </summary>
        private static FrameImpl.GuardHelper Guard(bool condition) => new FrameImpl.GuardHelper(condition);
        #endregion Guard

        #region RequestTimeoutData

        /// <summary>
        /// Tracks one request's deadline in Unix milliseconds. A null Timeout means no deadline, so
        /// IsTimeout stays false and RemainingTimeout stays null.
        /// </summary>
        private class RequestTimeoutData
        {
            public ulong BeginTime { get; init; }
            public uint? Timeout { get; init; }
            public ulong? EndTime { get; }

            public RequestTimeoutData(uint? timeout, ulong? beginTime = null)
            {
                BeginTime = (beginTime == null ? Now : beginTime.Value);
                Timeout = timeout;
                // Adding a null Timeout yields null, so EndTime is set only when a timeout exists.
                // With timeout 500 and begin 1000, EndTime is 1500.
                EndTime = Timeout != null ? BeginTime + Timeout : null;
            }

            /// <summary>
            /// The comparison is strict: at exactly EndTime the request is not yet timed out,
            /// although RemainingTimeout already reports 0.
            /// </summary>
            public bool IsTimeout => (EndTime != null && EndTime < Now);
            public uint? RemainingTimeout
            {
                get
                {
                    if (EndTime == null)
                    {
                        return null;
                    }
                    var now = Now;
                    // Clamps at zero instead of underflowing the unsigned subtraction. With
                    // EndTime 1500, now 1200 gives 300 and now 1600 gives 0.
                    if (now >= EndTime)
                    {
                        return 0;
                    }
                    return (uint)(EndTime - now);
                }
            }

            /// <summary>
            /// Starts a fresh window of the same length from the current time rather than sharing
            /// the parent's remaining time.
            /// </summary>
            public RequestTimeoutData ForSubRequest()
            {
                return new RequestTimeoutData(Timeout, Now);
            }

            private ulong Now => (ulong)DateTimeOffset.Now.ToUnixTimeMilliseconds();
        }
        #endregion RequestTimeoutData

        #region GuardHelper
        private class GuardHelper
        {
            private bool _condition;
            public GuardHelper(bool condition)
            {
                _condition = condition;
            }

            /// <summary>
            /// Throws only when the wrapped condition is false, carrying the code out to the catch
            /// in PingPongWithBrowserDriver.
            /// </summary>
            public void OrThrow(CallBrowserDriverReturnCode code, string logMessage)
            {
                if (!_condition)
                {
                    throw new GuardException(code, logMessage);
                }
            }

            public void OrThrow_InvalidResponse(string logMessage) => OrThrow(CallBrowserDriverReturnCode.INVALID_BROWSER_DRIVER_RESPONSE, logMessage);
            public void OrThrow_FailToInject(string logMessage) => OrThrow(CallBrowserDriverReturnCode.INVALID_BROWSER_DRIVER_RESPONSE, logMessage);
            public void OrThrow_Fail(string logMessage) => OrThrow(CallBrowserDriverReturnCode.FAIL, logMessage);
        }

        /// <summary>
        /// Carries a CallBrowserDriverReturnCode so the catch blocks can report the specific
        /// failure rather than a generic FAIL.
        /// </summary>
        private class GuardException : Exception
        {
            public CallBrowserDriverReturnCode Code { get; set; }

            public GuardException(CallBrowserDriverReturnCode code, string logMessage) : base(logMessage)
            {
                Code = code;
            }
        }
        #endregion GuardHelper

        public PageImpl Page { get; init; }
        public FrameImpl ParentFrame { get; init; }

        /// <summary>
        /// Shared with both executors. Supplies the URL, load state, DevTools frame id, session and
        /// the default execution context that GetElementByID waits on.
        /// </summary>
        private PerFrameData FrameData;

        public SessionWrapper Session { get; init; }

        public List<FrameImpl> ChildFrames { get; } = new List<FrameImpl>();

        public string Url => FrameData.Url;
        /// <summary>
        /// ID 0 marks the main frame; GetRequestWithCrossFrameInput and DebugDumpFrameTree rely on
        /// this test.
        /// </summary>
        public bool IsMainFrame => ID == 0;
        public string DevtoolsID { get; init; }

        public int ID { get; init; }

        public bool FrameIsLoaded => FrameData.FrameIsLoaded.Value;

        /// <summary>
        /// DefaultWorld receives the page-world code, while UiPathWorld runs the content-world code
        /// and every driver request.
        /// </summary>
        public JavascriptExecutor DefaultWorld;
        public JavascriptExecutor UiPathWorld;

        public IBrowser ContainingBrowser => Page.ContainingBrowser;
        public IPage ContainingPage => Page;

        public FrameImpl(PageImpl containingPage, FrameImpl parentFrame, PerFrameData frameData, int id)
        {
            this.Page = containingPage;
            this.FrameData = frameData;
            this.ParentFrame = parentFrame;
            Session = FrameData.PerTargetData.Session;
            ID = id;
            // The main frame is identified by its attached target's id, and child frames by their
            // DevTools frame id. PopulateIdToFrameIdAssociation maps these back to ID.
            DevtoolsID = parentFrame != null ? FrameData.FrameId : FrameData.PerTargetData.Session.AttachedTarget.TargetId;

            DefaultWorld = new JavascriptExecutor(FrameData, ExecutionWorld.Default, DefaultTimeoutForJsExecution);
            UiPathWorld = new JavascriptExecutor(FrameData, ExecutionWorld.UiPath, DefaultTimeoutForJsExecution);
        }

        /// <summary>
        /// Converts the caller's millisecond timeout into a deadline starting now. A null timeout
        /// means the exchange has no deadline.
        /// </summary>
        public async Task<CallBrowserDriverResult<string>> CallBrowserDriver(string requestJson, uint? timeoutMili)
        {
            var timeoutData = new RequestTimeoutData(timeoutMili);
            return await CallBrowserDriver(requestJson, timeoutData);
        }

        private async Task<CallBrowserDriverResult<string>> CallBrowserDriver(string requestJson, RequestTimeoutData timeoutData)
        {
            try
            {
                // The task starts running here; the wait below only decides how long this call
                // waits for it.
                Task<CallBrowserDriverResult<JToken>> callBrowserDriverTask = PingPongWithBrowserDriver(this, requestJson, timeoutData);
                uint? commandedTimeoutMili = timeoutData.Timeout;
                if (commandedTimeoutMili != null)
                {
                    // When the wait reports a timeout, the pending task is left unawaited and
                    // TIMEOUT is returned at once.
                    var waitResult = await callBrowserDriverTask.WaitToComplete((uint)commandedTimeoutMili);
                    if (waitResult == WaitResult.Timeout)
                    {
                        Log.Error($"Timeout {commandedTimeoutMili} ms encountered for calling browser driver with the json: {requestJson}");
                        return new CallBrowserDriverResult<string>(CallBrowserDriverReturnCode.TIMEOUT);
                    }
                }
                var result = await callBrowserDriverTask;
                // A successful JSON result is returned as its text form via JToken.ToString.
                return result.Translate<string>((JToken jToken) => (jToken.ToString()));
            }
            catch (Exception err)
            {
                // Any exception from the exchange becomes FAIL after the request JSON is logged.
                Log.Error($"Exception {err} \n\n encountered for calling browser driver with the json: {requestJson}");
                return new CallBrowserDriverResult<string>(CallBrowserDriverReturnCode.FAIL);
            }
        }


        /// <summary>
        /// Resolves a serialized HtmlElementIdData into a DevTools element. The driver stores the
        /// element under a temporary window key, that key is read as a remote object in the default
        /// execution context, and the key is then deleted. Returns null when the id cannot be
        /// parsed, belongs to another frame, the driver call fails, or the key does not hold a DOM
        /// node.
        /// </summary>
        public async Task<IElement> GetElementByID(string fullCustomId, ulong timeoutMili)
        {
            // this is a trick to generate a temporary key name for giving the element a custom id
            //      this id will be retrieved later in a RemoteObject after the element is marked and then it will be removed
            HtmlElementIdData elemId = Json.StringToObject<HtmlElementIdData>(fullCustomId);
            if (elemId == null)
            {
                Log.Error("Failed to deserialize HtmlElementIdData from req.CustomId: " + fullCustomId);
                return null;
            }
            if (elemId.FrameId != ID)
            {
                Log.Error($"FrameId {elemId.FrameId} in the CustomId {fullCustomId} does not match the current frame id {ID}.");
                return null;
            }

            // The counter is shared across all frames, so each lookup gets its own key name and
            // concurrent lookups do not overwrite each other's window entry. For example, the
            // fifth lookup appends -5.
            int nr = Interlocked.Increment(ref s_attributeIdx);
            string keyNameInWindow = BrowserDriverCode.VersionedString("data-uipath-devtools-id") + "-" + nr;
            int frameId = (int)elemId.FrameId;
            int tabId = (int)elemId.TabId;

            var req = new Devtools_SetElementAttributeRequest(tabId, frameId, timeoutMili, DevtoolsCommand.PutElementWithIdInKey, keyNameInWindow, fullCustomId);

            var _ = await this.CallBrowserDriver<Devtools_SetElementAttributeRequest, Devtools_SetElementAttributeResponse>(req);
            if (!_.IsSuccessWithResponse())
            {
                Log.Error($"Cannot find element {fullCustomId} by using javascript, result: {_}");
                return null;
            }

            ElementImpl element = null;
            var domContext = new DomContext(Session);
            await domContext.Call(async () =>
            {
                // Waits until the frame's default execution context has been reported, because the
                // evaluation below needs its unique id.
                ExecutionContextDescription ctx_desc = await FrameData.DefaultExecutionContext_CompletionSource.Task;

                Evaluate_Response ctx_resp = await Session.Runtime.Evaluate(
                    $"window['{keyNameInWindow}']",
                    returnByValue: false,
                    uniqueContextId: ctx_desc.UniqueId);
                // Only a node remote object can be described. Any other value leaves element null,
                // and that null is what the method returns.
                if (ctx_resp.Result.Type == "object" && ctx_resp.Result.Subtype == "node")
                {
                    var describeResponse = await Session.DOM.DescribeNode(objectId: ctx_resp.Result.ObjectId, depth: 1, pierce: false);

                    // and here we get the frame
                    FrameImpl iframePuppeteer = null;
                    // A node with its own FrameId is a frame owner element, so the matching frame
                    // is searched for among direct children only.
                    if (!string.IsNullOrEmpty(describeResponse.Node.FrameId))
                    {
                        iframePuppeteer = this.ChildFrames.Where(f => f.FrameData.FrameId == describeResponse.Node.FrameId).FirstOrDefault();
                    }
                    
                    if (iframePuppeteer == null)
                    {
                        // entire webpage
                        element = new ElementImpl(this, describeResponse.Node, iframePuppeteer);
                    }
                    else
                    {
                        // frame with HTML element
                        element = new ElementImpl(this, describeResponse.Node, iframePuppeteer);
                    }
                }
            });

            // remove the custom id from window.keyName that was left there solely for getting the actual puppeteer customId for the element
            req = new Devtools_SetElementAttributeRequest(tabId, frameId, timeoutMili, DevtoolsCommand.RemoveKey, keyNameInWindow, "");
            // Runs whether or not a node was found. Its result is ignored, so a failed removal
            // does not change the returned element.
            _ = await this.CallBrowserDriver<Devtools_SetElementAttributeRequest, Devtools_SetElementAttributeResponse>(req);
            return element;
        }

        public IFrame GetParentFrame()
        {
            return ParentFrame;
        }

        public IFrame[] GetChildFrames()
        {
            // Returns a snapshot array, so later changes to ChildFrames are not reflected in it.
            return ChildFrames.Select(f => f as IFrame).ToArray();
        }

        static int s_attributeIdx = 0;


        /// <summary>
        /// Evaluates the page-world code in the default world, then the argument setup and the
        /// content-world code in the UiPath world, and returns false at the first error. A stage
        /// whose code is null is skipped, so with no code at all it returns true.
        /// PingPongWithBrowserDriver calls this when a frame reports the driver missing.
        /// </summary>
        private async Task<bool> InjectBrowserDriverDevtools()
        {
            SendOptions executeOptions = new SendOptions(5000, null, null, true);

            if (BrowserDriverCode.PageWorldCode != null)
            {
                LogUtils.LogExtra($"Injecting BrowserDriverDevtools PageWorld code in frame with id {ID} (DevtoolsID: {DevtoolsID})");

                var pageWorldResponse = await DefaultWorld.Evaluate(BrowserDriverCode.PageWorldCode, executeOptions);
                if (pageWorldResponse.IsError())
                {
                    Log.Error($"Failed to inject PageWorldCode");
                    return false;
                }
            }

            // inject content world code
            if (BrowserDriverCode.ContentWorldCode != null)
            {
                LogUtils.LogExtra($"Injecting BrowserDriverDevtools ContentWorld code in frame with id {ID} (DevtoolsID: {DevtoolsID})");

                // The arguments are built from this frame's ID and evaluated before the
                // content-world code.
                string argsSetupCode = BrowserDriverCode.SetupArgumentsCode(ID);
                var setupArgsResponse = await UiPathWorld.Evaluate(argsSetupCode, executeOptions);
                if (setupArgsResponse.IsError())
                {
                    Log.Error($"Failed to inject g_uipath_devtools_args");
                    return false;
                }

                var contentWorldResponse = await UiPathWorld.Evaluate(BrowserDriverCode.ContentWorldCode, executeOptions);
                if (contentWorldResponse.IsError())
                {
                    Log.Error($"Failed to inject ContentWorldCode");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Produces the source of an async arrow function with requestJson inserted unquoted, so it
        /// must be a valid JavaScript expression such as a JSON object. If the driver global is
        /// absent, the function returns a JSON string flagged __driver_not_injected_response, which
        /// sets driverNotInjected after deserialization. For example, request {"a":1} with index 11
        /// calls ProcessRequest_JsonResponse({"a":1}, 11) on the configured global.
        /// </summary>
        private static string BuildFunction(string requestJson, int requestIdx, RequestTimeoutData timeoutData)
        {
            string gvGlobalVarName = "window[\"" + BrowserDriverCode.ContentWorld_GlobalVariableName + "\"]";

            string callProcessRequest =
                $"if ({gvGlobalVarName}) {{ " +
                $"return await {gvGlobalVarName}.ProcessRequest_JsonResponse({requestJson}, {requestIdx}); " +
                $"}}" +
                $"else {{ return JSON.stringify({{ __driver_not_injected_response: true }}); }}";
            return $"async () => {{ {callProcessRequest} }}";
        }

        /// <summary>
        /// Finds the direct child whose window is window.parent.frames[idx] by asking every child
        /// to check itself in its UiPath world. The checks run concurrently, and the first one
        /// answering true completes foundFrameTask. A false answer never completes it, so when no
        /// child matches, the method returns null only after the full timeout.
        /// </summary>
        private async Task<FrameImpl> GetChildFrame_ByIndexInParent(uint? timeoutMili, int idx)
        {
            var foundFrameTask = new TaskCompletionSource<FrameImpl>();
            var sendOptions = new SendOptions(timeoutMili ?? DefaultTimeoutForJsExecution, foundFrameTask.Task, null, true);
            Func<FrameImpl, int, Task> GetChildFrame = async (FrameImpl frame, int csIdx) =>
            {
                // csIdx only feeds the console log; jsIdx is the position being tested. A window
                // with no distinct parent answers false.
                string func = @$"() => ({
                    @"(jsIdx, csIdx) => {
            if (typeof window === 'undefined' || window.parent === window || window.parent == null) {
                return false;
            }

            let parentFrames = window.parent.frames;
            var result = jsIdx >= 0 && jsIdx < parentFrames.length && parentFrames[jsIdx] === window;
            console.log('IsChildFrameAtIndexFunc(js idx ', jsIdx, 'cs idx ', csIdx,'): ', result, ' (document is ', document, ')');
            return result;
        }"
                })({idx}, {csIdx})";

                var isMatchResponse = await frame.UiPathWorld.ExecuteFunction(func, sendOptions);
                if (isMatchResponse.IsSuccessWithResponse() && isMatchResponse.Response.Type == JTokenType.Boolean && (bool)isMatchResponse.Response == true)
                {
                    // TrySetResult keeps the first match if several children answer true.
                    foundFrameTask.TrySetResult(frame);
                }
                else if (!isMatchResponse.IsSuccessWithResponse())
                {
                    Log.Error($"Something went wrong at checking csIdx {csIdx} and jsIdx {idx} on frame with id {frame.ID} ({frame.FrameData.FrameId})");
                }
            };
            for (int i = 0; i < ChildFrames.Count; i++)
            {
                FrameImpl frame = ChildFrames[i];
                // Not awaited, so all children are checked in parallel and the outcome is observed
                // only through foundFrameTask.
                GetChildFrame(frame, i);
            }
            if (await foundFrameTask.Task.WaitToComplete(timeoutMili ?? DefaultTimeoutForJsExecution) == WaitResult.Finished)
            {
                FrameImpl frame = await foundFrameTask.Task;
                LogUtils.LogExtra($"Found child frame {frame.ID} in parent frame {this.ID} at index {idx}");
                return frame;
            }
            Log.Error($"Cannot find child frame at index {idx} in parent frame id {this.ID} (with frame id '{this.FrameData.FrameId}')");
            return null;
        }

        private TargetFrameId _cachedFrameIdentification;

        /// <summary>
        /// Asks the driver in this frame for its cross-origin frame identification and caches the
        /// answer. A null answer or a failure is not served from the cache, because the cache check
        /// requires a non-null value, so the next call asks again.
        /// </summary>
        private async Task<TargetFrameId> GetFrameIdentification(uint? timeoutMili, bool useCache = true)
        {
            if (useCache && _cachedFrameIdentification != null)
            {
                return _cachedFrameIdentification;
            }

            try
            {
                var req = new GetCrossOriginFrameInfoRequest
                {
                    Timeout = timeoutMili ?? DefaultTimeoutForJsExecution,
                    TabId = this.ContainingPage.ID,
                    FrameId = this.ID
                };
                var resp = await this.CallBrowserDriver<GetCrossOriginFrameInfoRequest, GetCrossOriginFrameInfoResponse>(req);
                var responseData = resp.IsSuccessWithResponse() ? resp.Response : null;

                _cachedFrameIdentification = responseData?.Id;
                return _cachedFrameIdentification;
            }
            catch (Exception e)
            {
                Log.Error($"Cannot get frame identification for frame '{ID}': {e}");
                return null;
            }
        }
        
        /// <summary>
        /// Tells the driver running in this frame that the child it knows as childFrameId has
        /// native ID nativeframeId. Success requires both a successful call and a response
        /// reporting success; a failure is logged and returned as false.
        /// </summary>
        private async Task<bool> SetChildFrameNativeId(TargetFrameId childFrameId, int nativeframeId, uint? timeout)
        {
            var setNativeIdRequestResult = await this.CallBrowserDriver<SetChildFrameNativeIdRequest, SetChildFrameNativeIdResponse>
                (new SetChildFrameNativeIdRequest(ContainingPage.ID, ID, childFrameId, nativeframeId, timeout)
            );
            bool success = setNativeIdRequestResult.IsSuccessWithResponse() && setNativeIdRequestResult.Response.IsSuccess();
            if (!success)
            {
                Log.Error($"SetChildFrameNativeId failed for tab id {ContainingPage.ID} and frame id {ID}, ignoring");
            }
            return success;
        }

        /// <summary>
        /// Fetches every direct child's identification in parallel, waits up to the timeout, and
        /// returns the first collected pair that passes the predicate. Children that have not
        /// answered by then are missing from dict. ConcurrentDictionary enumeration order is not
        /// defined, so with several matches the pick is not fixed. Returns null when nothing
        /// matches.
        /// </summary>
        private async Task<(FrameImpl, TargetFrameId)?> GetChildFrameByIdentification(uint? timeoutMili, Func<TargetFrameId, bool> predicate)
        {
            var dict = new ConcurrentDictionary<FrameImpl, TargetFrameId>();

            Func<FrameImpl, Task> GetFrameInfo = async (FrameImpl frame) =>
            {
                var info = await frame.GetFrameIdentification(timeoutMili);
                dict.TryAdd(frame, info);
            };
            
            // The wait ends at the timeout even if some children are still answering, and their
            // results are not waited for.
            await Task.WhenAll(ChildFrames.Select(fr => GetFrameInfo(fr)).ToList()).WaitToComplete(timeoutMili ?? DefaultTimeoutForJsExecution);
            
            foreach (var kvp in dict)
            {
                if (kvp.Value != null && predicate(kvp.Value))
                {
                    return (kvp.Key, kvp.Value); 
                }
            }
            return null;
        }


        /// <summary>
        /// Maps a cross-frame forward reply to the frame that should receive the next request.
        /// ToChildFrame resolves the child by HTML element id or by index in the parent, then
        /// registers that child's native ID with the current frame's driver. NativeFrameId and
        /// ToTargetFrame look the frame up by ID on the page. Missing data or a failed lookup
        /// throws GuardException, which the caller may turn into a same-frame fallback.
        /// </summary>
        private static async Task<FrameImpl> GetNextFrame(CrossFrameForward fwd, FrameImpl currentFrame, RequestTimeoutData timeoutData)
        {
            switch (fwd.Data.ForwardType)
            {
                case CrossFrameForwardType.ToParentFrame:
                    // The main frame has no parent, so this can be null; the caller treats null as
                    // an invalid response.
                    return currentFrame.ParentFrame;

                case CrossFrameForwardType.ToChildFrame:
                    {
                        // A forward into a child without a target identification is an invalid
                        // response.
                        Guard(fwd.Data.TargetFrameId != null)
                            .OrThrow_InvalidResponse($"fwd.Data.TargetFrameId is null for CrossFrameForwardType.ToChildFrame");

                        switch (fwd.Data.TargetFrameId.IdentificationType)
                        {
                            case FrameIdType.HtmlContentIdInParent:
                                {
                                    Guard(fwd.Data.TargetFrameId.FrameHtmlId != null)
                                        .OrThrow_InvalidResponse($"Fwd to child frame with identification type HtmlContentIdInParent but FrameHtmlId is null");

                                    var elemId = fwd.Data.TargetFrameId.FrameHtmlId;
                                    var foundPair = await currentFrame.GetChildFrameByIdentification(timeoutData.Timeout,
                                                        fid => TargetFrameId_IsHtmlContentIdInParent(fid, elemId)
                                                    );

                                    Guard(foundPair != null)
                                        .OrThrow_FailToInject($"Cannot find child frame with identification {elemId.TabId}|{elemId.FrameId}|{elemId.ElementId} in parent frame {currentFrame.ID}.");

                                    var (frameWithElementId, _) = (((FrameImpl, TargetFrameId))foundPair);

                                    // Uses the remaining time of the deadline, whereas the search
                                    // above was given the full Timeout. A failure to register
                                    // aborts the hop.
                                    Guard(await currentFrame.SetChildFrameNativeId(fwd.Data.TargetFrameId, frameWithElementId.ID, timeoutData.RemainingTimeout))
                                        .OrThrow_Fail($"Cannot set child frame id in frame with id  {currentFrame.ID}");

                                    return frameWithElementId;
                                }
                            case FrameIdType.IndexInParent:
                                {
                                    Guard(fwd.Data.TargetFrameId.ChildFrameIndexInParent.HasValue)
                                        .OrThrow_InvalidResponse($"Invalid redirect to child with index in parent");

                                    // Searched with the full Timeout rather than the remaining
                                    // time.
                                    FrameImpl frameWithIndex = await currentFrame.GetChildFrame_ByIndexInParent(timeoutData.Timeout, fwd.Data.TargetFrameId.ChildFrameIndexInParent.Value);

                                    Guard(frameWithIndex != null)
                                        .OrThrow_Fail($"Cannot find frame with idx {fwd.Data.TargetFrameId.ChildFrameIndexInParent.Value}");

                                    Guard(await currentFrame.SetChildFrameNativeId(fwd.Data.TargetFrameId, frameWithIndex.ID, timeoutData.RemainingTimeout))
                                        .OrThrow_Fail($"Cannot set child frame id in frame with id  {currentFrame.ID}");

                                    return frameWithIndex;
                                }
                            case FrameIdType.NativeFrameId:
                                {
                                    Guard(fwd.Data.TargetFrameId.FrameId.HasValue)
                                        .OrThrow_InvalidResponse($"Missing frameId for FrameIdType.NativeFrameId");

                                    // The id arrives as a double and the cast truncates any
                                    // fraction, so 2.0 becomes 2.
                                    int nativeFrameId = (int)fwd.Data.TargetFrameId.FrameId.Value;

                                    FrameImpl targetFrame = currentFrame.ContainingPage.GetFrameByID(nativeFrameId) as FrameImpl ?? null;
                                    Guard(targetFrame != null)
                                        .OrThrow_Fail($"Cannot find frame with native id {nativeFrameId}");
                                    return targetFrame;
                                }
                            default:
                                {
                                    CallBrowserDriverReturnCode errorCode = CallBrowserDriverReturnCode.INVALID_BROWSER_DRIVER_RESPONSE;
                                    throw new GuardException(errorCode, $"Unsupported CrossFrameForwardType: {fwd.Data.ForwardType}");
                                }
                        }
                    }
                case CrossFrameForwardType.ToSameFrame:
                // SameFrameFallback is set by PingPongWithBrowserDriver itself after a failed
                // child lookup, so it resolves to the current frame just like ToSameFrame.
                case CrossFrameForwardType.SameFrameFallback:
                    return currentFrame;
                case CrossFrameForwardType.ToTargetFrame:
                    {
                        Guard(fwd.Data.TargetFrameId != null)
                            .OrThrow_InvalidResponse($"fwd.Data.TargetFrameId is null for CrossFrameForwardType.ToTargetFrame");

                        double? targetFrameId = fwd.Data.TargetFrameId.FrameId;
                        Guard(targetFrameId != null)
                            .OrThrow_InvalidResponse($"fwd.Data.TargetFrameId.FrameId is null for CrossFrameForwardType.ToTargetFrame");

                        int intFrameId = (int)targetFrameId.Value;
                        FrameImpl frame = currentFrame.ContainingPage.GetFrameByID(intFrameId) as FrameImpl ?? null;
                        Guard(frame != null)
                            .OrThrow_Fail($"Cannot find frame with id {intFrameId}");

                        return frame;
                    }
                default:
                    {
                        CallBrowserDriverReturnCode errorCode = CallBrowserDriverReturnCode.INVALID_BROWSER_DRIVER_RESPONSE;
                        throw new GuardException(errorCode, $"Unsupported CrossFrameForwardType: {fwd.Data.ForwardType}");
                    }
            }

        }

        /// <summary>
        /// Builds the request sent to the next frame. Header fields are copied from the forward
        /// reply, and the frame id is replaced by the new frame's ID. The forward type, custom
        /// data, request index and logs travel in the cross-frame input. The sender's ID is
        /// attached as a NativeFrameId, except when the main frame forwards to a child, where it is
        /// null. For example, frame 3 forwarding to its parent 0 yields a request for frame 0
        /// carrying NativeFrameId 3.
        /// </summary>
        private static RequestWithCrossFrameInput GetRequestWithCrossFrameInput(DevToolsBrowserDriverResponse response, FrameImpl newFrame, FrameImpl oldFrame, RequestTimeoutData timeoutData)
        {
            Guard(response.CrossFrameForward != null)
                .OrThrow_InvalidResponse($"response.CrossFrameForward is null in GetRequestWithCrossFrameInput");
            var crossFrameForward = response.CrossFrameForward;
            TargetFrameId targetFrame = null;
            if (oldFrame.IsMainFrame && crossFrameForward.Data?.ForwardType == CrossFrameForwardType.ToChildFrame)
            {
                targetFrame = null;
            }
            else {
                targetFrame = new TargetFrameId(FrameIdType.NativeFrameId, null, null, oldFrame.ID);
            }
            return new RequestWithCrossFrameInput(
                new CrossFrameInputData(crossFrameForward.Data.ForwardType, crossFrameForward.Data.CustomData, 
                        targetFrame, crossFrameForward.Header.RequestIdx, response.SapSdkLogs),
                crossFrameForward.Header.Id,
                crossFrameForward.Header.MetadataFlags,
                crossFrameForward.Header.Timeout,
                crossFrameForward.Header.TabId,
                newFrame.ID,
                crossFrameForward.Header.CustomId
            );
        }

        /// <summary>
        /// Starts at 10, so the first request gets index 10 because the increment result is reduced
        /// by one.
        /// </summary>
        private static int s_nextJsRequestIdx = 10;
        /// <summary>
        /// Runs one request to completion across frames. Each round checks the deadline and runs
        /// the request in the current frame's UiPath world. It either returns the reply or, when
        /// the reply carries a CrossFrameForward, moves to the next frame with a rewritten request.
        /// At most 40 counted forwards happen before TOO_MANY_FRAME_FORWARDS. A GuardException
        /// becomes its own code and any other exception becomes FAIL.
        /// </summary>
        private static async Task<CallBrowserDriverResult<JToken>> PingPongWithBrowserDriver(FrameImpl currentFrame, string requestJson, RequestTimeoutData timeoutData)
        {
            var maxRetries = 40; // limit to 40 retries for now
            // The increment is atomic, so two concurrent calls never get the same index.
            // The index is passed to the injected driver as the request's identity across
            // hand-offs.
            var requestIdx = Interlocked.Increment(ref s_nextJsRequestIdx) - 1;
            try
            {
                while (maxRetries > 0)
                {
                    if (timeoutData.IsTimeout)
                    {
                        Log.Error("Maximum end time limit reached. Return Timeout.");
                        return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.TIMEOUT);
                    }

                    var world = currentFrame.UiPathWorld;
                    // Rebuilt each round because requestJson changes after every forward while the
                    // index stays the same.
                    var function = BuildFunction(requestJson, requestIdx, timeoutData);
                    LogUtils.LogExtra($"Execute in frame id {currentFrame.ID} request json // {requestJson} //");
                    CallBrowserDriverResult<JToken> response;
                    var firstTry = true;
                    DevToolsBrowserDriverResponse metaResponse;
                    do
                    {
                        response = await world.ExecuteFunction(function, timeoutData.RemainingTimeout);

                        // The driver's reply must be a JSON string; anything else is an invalid
                        // response.
                        Guard(response.IsSuccessWithResponse() && response.Response.Type == JTokenType.String)
                            .OrThrow_InvalidResponse("Non-string response received");

                        metaResponse = Json.StringToObject<DevToolsBrowserDriverResponse>(response.Response.ToString());

                        Guard(metaResponse != null)
                            .OrThrow_InvalidResponse($"Failed to deserialize DevToolsBrowserDriverResponse from JSON response: {response.Response.ToString()}");
                        // On the normal path the driver exists, so the inner loop ends after one
                        // call.
                        if (metaResponse.driverNotInjected != true)
                        {
                            break;
                        }

                        // Injection is attempted at most once per round. If the frame still
                        // reports the driver missing after the re-run, this guard throws instead
                        // of injecting again.
                        Guard(firstTry)
                            .OrThrow_FailToInject($"Failed to inject first time, cannot inject second time.");
                        Guard(await currentFrame.InjectBrowserDriverDevtools())
                            .OrThrow_FailToInject($"Failed to inject Browser Driver Devtools for request idx {requestIdx}");
                        LogUtils.LogExtra($"Re-call request with idx {requestIdx}");
                        // After this the loop condition holds, so the same function runs again
                        // against the freshly injected driver.
                        firstTry = false;
                    } while (!firstTry);

                    LogUtils.LogExtra($"Arrived response from frame id {currentFrame.ID}");

                    if (metaResponse.CrossFrameForward != null)
                    {
                        var crossFrameForward = metaResponse.CrossFrameForward;

                        // Computed before GetNextFrame so that the decision uses the reply's
                        // original forward type. Only child forwards flagged
                        // CanFallbackToSameFrame may fall back.
                        bool canFallbackToSameFrame = crossFrameForward.Data.ForwardType == CrossFrameForwardType.ToChildFrame
                            && crossFrameForward.Data.CanFallbackToSameFrame;

                        FrameImpl nextFrame = null;
                        try
                        {
                            nextFrame = await GetNextFrame(crossFrameForward, currentFrame, timeoutData);

                            if (nextFrame == null)
                            {
                                CallBrowserDriverReturnCode errorCode = CallBrowserDriverReturnCode.INVALID_BROWSER_DRIVER_RESPONSE;
                                throw new GuardException(errorCode, $"Cannot get next frame for CrossFrameForwardType: {crossFrameForward.Data.ForwardType}");
                            }
                        }
                        catch (GuardException)
                        {
                            if (!canFallbackToSameFrame)
                            {
                                throw;
                            }

                            // Fallback to same frame
                            nextFrame = currentFrame;
                            // The rewritten request reports the fallback type to the driver.
                            // Because that type differs from ToSameFrame, the hop still counts
                            // against maxRetries.
                            crossFrameForward.Data.ForwardType = CrossFrameForwardType.SameFrameFallback;
                        }
                        var frameForwardRequestInput = GetRequestWithCrossFrameInput(metaResponse, nextFrame, currentFrame, timeoutData);
                        requestJson = Json.ObjectToString(frameForwardRequestInput);
                        currentFrame = nextFrame;
                        // The delay is not checked against the deadline; the next round's
                        // IsTimeout check catches any overrun.
                        if (crossFrameForward.Data.Delay > 0)
                        {
                            await Task.Delay(crossFrameForward.Data.Delay);
                        }

                        // ToSameFrame hops cost nothing, so only moves between frames and
                        // fallbacks use up the budget of 40.
                        if (frameForwardRequestInput.CrossFrameInput?.ForwardType != CrossFrameForwardType.ToSameFrame)
                        {
                            maxRetries--;
                        }
                    }
                    else
                    {
                        return response;
                    }
                }
                return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.TOO_MANY_FRAME_FORWARDS);
            }
            catch (GuardException ge)
            {
                // Guard failures anywhere in the loop, including a GetNextFrame failure without
                // fallback, surface here with their own return code.
                Log.Error($"GuardException caught: {ge.Message}");
                return new CallBrowserDriverResult<JToken>(ge.Code);
            }

            catch (Exception ex)
            {
                ex.Trace($"Caught Puppeteer Exception for request idx {s_nextJsRequestIdx-1}");
                return new CallBrowserDriverResult<JToken>(CallBrowserDriverReturnCode.FAIL);
            }
        }

        private static ulong CurrentTimeAsMiliseconds => (ulong)DateTimeOffset.Now.ToUnixTimeMilliseconds();

        /// <summary>
        /// Walks this frame and all its descendants depth-first, mapping each DevtoolsID to its
        /// numeric ID. A repeated DevtoolsID keeps the last value written.
        /// </summary>
        public void PopulateIdToFrameIdAssociation(Dictionary<string, int> idToFrameId)
        {
            idToFrameId[DevtoolsID] = ID;
            foreach (FrameImpl childFrame in ChildFrames)
            {
                childFrame.PopulateIdToFrameIdAssociation(idToFrameId);
            }
        }

        /// <summary>
        /// Logs the subtree one line per frame, indented three spaces per level, with '@' for the
        /// main frame and '*' for the others. For example, a grandchild gets six spaces.
        /// </summary>
        public void DebugDumpFrameTree(int indentLevel = 0)
        {
            string indentSpace = new string(' ', indentLevel * 3);
            string sessString = "sess  " + FrameData.PerTargetData.Session.Id.ToString();
            string targString = "target  " + FrameData.PerTargetData.Session.AttachedTarget.TargetId;
            string url = FrameData.Url.ShortUrlForDisplay(100);
            char symbol = (IsMainFrame) ? '@' : '*';
            LogUtils.LogExtra($" {indentSpace}{symbol} {Page.ID}/{ID} id {FrameData.FrameId}, {sessString}, {targString}, url: {url}");
            foreach (FrameImpl childFrame in ChildFrames)
            {
                childFrame.DebugDumpFrameTree(indentLevel + 1);
            }
        }

        /// <summary>
        /// True only for an HtmlContentIdInParent identification whose FrameHtmlId is non-null and
        /// equal to elementId by HtmlElementIdData.Equals; any other identification type returns
        /// false.
        /// </summary>
        public static bool  TargetFrameId_IsHtmlContentIdInParent(TargetFrameId fid, HtmlElementIdData elementId)
        {
            bool resultMatches = false;
            if (fid.IdentificationType == FrameIdType.HtmlContentIdInParent && fid.FrameHtmlId != null)
            {
                resultMatches = fid.FrameHtmlId.Equals(elementId);
            }
            return resultMatches;
        }
    }

}
