/*
 * Runs a driver script in a frame and runs it again while the script's response asks for the
 * request to be forwarded: to the same frame, to the parent, to a child found by index or native
 * id, or to a mapped frame. Each hop rewraps the forwarded payload with the same request id,
 * counts frame switches and checks how much of the optional timeout is left, then makes the target
 * frame current. Child frames are located by asking every child for its index in parallel. Frames
 * opened along the way are disposed, while the starting frame is not.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using UiPath.Code.Shared.BrowserRequests;
using WebAppDotNetHook.Browser;
using WebAppDotNetHook;
using WebAppDotNetHook.Messaging;
using WebAppDotNetHook.Messaging.Forwarding;

namespace UiPath.WebAppDotNetHook
{
    internal static class RequestRepeater
    {
        /// <summary>
        /// Caps frame-switching hops; because the count is tested after incrementing, the 100th
        /// switch returns an error, so at most 99 switches run.
        /// </summary>
        const int s_MaxFwdRetryCount = 100;
        /// <summary>
        /// Request ids are handed out in call order. The increment is atomic, so concurrent
        /// callers never get the same id.
        /// </summary>
        private static int s_requestIdx = 0;
        public static async Task<RequestResultRaw> ExecuteScript(IFrame startFrame, string inputJson, TimeSpan? timeoutOpt = null)
        {
            var inputJsonV = inputJson;
            // Subtracting one makes the first id handed out 0.
            var requestId = Interlocked.Increment(ref s_requestIdx) - 1;

            // Without a timeout both stay null, so each driver call gets a null span and no
            // remaining-time check runs.
            var requestTimeout = (Stopwatch)null;
            var requestTimeoutSpan = default(TimeSpan?);
            if (timeoutOpt.HasValue)
            {
                requestTimeout = Stopwatch.StartNew();
                requestTimeoutSpan = timeoutOpt;
            }

            var lastResult = Error(RequestResultCode.Fail);

            var currentFrame = startFrame;
            try
            {
                var callFwdCount = 0;

                while (true)
                {   // loop executes once for single frame mode scripting; may repeat in case of cross-frame forwarding (frame switch)
                    // Every hop reuses the same request id, wrapping the current payload, which
                    // starts as the caller's JSON and later becomes the serialized forward
                    // request.
                    var requestInput = CodeGenScripts.WrapRequestInput(inputJsonV, requestId);
                    var driverResult = await currentFrame.ExecuteDriverRequest(requestInput, requestTimeoutSpan);
                    lastResult = driverResult.Result;

                    // A failed call or non-string data is handed back unchanged as the final
                    // result.
                    if (lastResult.Status != RequestResultCode.Success || !(lastResult.Data is string responseString))
                        break;

                    // A response that does not parse as a forward envelope, or has no forward
                    // section, is the script's final answer.
                    var response = TryParseCrossFrameForward(lastResult);
                    if (response == null)
                        break;

                    var forward = response.CrossFrameForward;
                    if (forward == null)
                        break;

                    // Anything other than ToSameFrame counts as a switch, including
                    // SameFrameFallback, and only switches count toward the hop limit.
                    var switchingFrames = !(forward.Data.ForwardType == CrossFrameForwardType.ToSameFrame);

                    if (switchingFrames)
                    {
                        ++callFwdCount;
                        if (callFwdCount >= s_MaxFwdRetryCount)
                        {
                            WebAppLogger.Error($"RequestRepeater exceeded max retry count: callFwdCount={callFwdCount}, s_MaxFwdRetryCount={s_MaxFwdRetryCount}");
                            return SendCrossFrameErrorResponse(response);
                        }
                    }

                    // Single frame mode still allows ToSameFrame repeats but rejects any hop that
                    // would leave the frame.
                    if (currentFrame.IsModeSingleFrame && switchingFrames)
                    {
                        WebAppLogger.Error($"Script requested execution to be redirected to another frame, but the current browserId={currentFrame.Browser.Id} runs in single frame mode");
                        return SendCrossFrameErrorResponse(response);
                    }

                    var targetFrame = await GetTargetFrame(currentFrame, forward.Data);

                    if (targetFrame == null)
                    {
                        // Only a child-frame hop that permits it falls back; the forward type is
                        // rewritten to SameFrameFallback, and that type is what the repeated
                        // request carries.
                        if (forward.Data.ForwardType == CrossFrameForwardType.ToChildFrame && forward.Data.CanFallbackToSameFrame)
                        {
                            WebAppLogger.Error("Could not find target child frame, falling back to sourceFrame");
                            targetFrame = currentFrame;
                            forward.Data.ForwardType = CrossFrameForwardType.SameFrameFallback;
                            // continue and execute in frame
                        }
                        else
                        {
                            WebAppLogger.Error("Could not forward to target frame");
                            return SendCrossFrameErrorResponse(response);
                        }
                    }

                    // The target frame's driver id becomes the frame id for the repeated request.
                    double targetFrameDriverId = targetFrame.DriverFrameId;
                    // By default the next request carries the frame id reported by the frame that
                    // just answered.
                    var targetFrameId = driverResult.FrameId;

                    // For an index-addressed child, the current (parent) frame is told which
                    // driver id the child at that index has; failure is only logged and forwarding
                    // goes on.
                    if (forward?.Data?.ForwardType == CrossFrameForwardType.ToChildFrame && forward.Data?.TargetFrameId?.ChildFrameIndexInParent != null)
                    {
                        // When forwarding to target childFrame we will know the exact frameIdxInParent when the child frame will be response after forwarding back to server.
                        // Storing this in the returned frameId field, because it will be forwarded from the child-frame back to the server.
                        var msg = new SetChildFrameNativeIdRequest(forward.Header.TabId, currentFrame.DriverFrameId, new TargetFrameId(FrameIdType.IndexInParent, forward?.Data?.TargetFrameId?.ChildFrameIndexInParent), targetFrameDriverId);
                        bool success = false;
                        if (JsonTools.ObjectToJson(msg, out string msgJson))
                        {
                            var driverRequestScript = CodeGenScripts.WrapRequestInput(msgJson, requestId);
                            RequestResultRaw response2 = (await currentFrame.ExecuteDriverRequest(driverRequestScript, requestTimeoutSpan)).Result;

                            if (response2.Status == RequestResultCode.Success && response2.Data is string responseString3
                                && JsonTools.JsonTo<SetChildFrameNativeIdResponse>(responseString3, out var setChildFrameIdResponse) && setChildFrameIdResponse.IsSuccess())
                            {
                                success = true;
                            }
                        }
                        if (!success)
                        {
                            WebAppLogger.Error($"Could not set child-native-id {targetFrameDriverId} (refering to frame with index {forward?.Data?.TargetFrameId?.ChildFrameIndexInParent} in frame with id {currentFrame.DriverFrameId}). Continuing.");
                        }
                    }

                    // A hop up to the parent replaces the frame id with the native id of the child
                    // frame it came from.
                    if (forward?.Data?.ForwardType == CrossFrameForwardType.ToParentFrame)
                    {
                        targetFrameId = new TargetFrameId(FrameIdType.NativeFrameId, null, null, currentFrame.DriverFrameId);
                    }

                    var downstreamRequest = GetCrossFrameRequest(response, targetFrameId, targetFrameDriverId);

                    if (downstreamRequest == null)
                        return Error(RequestResultCode.RequestRepeatJsonParseError);

                    // The script can ask for a pause before the repeat; Task.Delay takes the
                    // number as milliseconds.
                    if (forward.Data.Delay > 0)
                        await Task.Delay(forward.Data.Delay);

                    // Frames are compared by native identifier; when they differ, the previous
                    // frame is disposed unless it is the start frame, and the target becomes
                    // current.
                    if (!Equals(targetFrame.GetNativeIdentifier(), currentFrame.GetNativeIdentifier()))
                    {
                        if (!ReferenceEquals(currentFrame, startFrame))
                            currentFrame.Dispose();
                        currentFrame = targetFrame;
                    }

                    WebAppLogger.Info($"RequestRepeater will repeat the request in frameId={targetFrameDriverId}.");

                    JsonTools.ObjectToJson(downstreamRequest, out inputJsonV);

                    // The remaining budget shrinks with elapsed time: with a 5 s timeout and 2 s
                    // spent, the next hop gets 3 s, and at zero or below the run ends with
                    // ScriptEvalTimeout.
                    if (timeoutOpt.HasValue)
                    {
                        requestTimeoutSpan = timeoutOpt.Value.Subtract(requestTimeout.Elapsed);
                        if (requestTimeoutSpan <= TimeSpan.Zero)
                        {
                            WebAppLogger.Error($"RequestRepeater exceeded timeout={timeoutOpt.Value.TotalMilliseconds}ms");
                            return Error(RequestResultCode.ScriptEvalTimeout);
                        }
                    }
                }
            }
            finally
            {
                // On any exit, the current frame is disposed when its native identifier is not the
                // same object as the start frame's.
                if (!ReferenceEquals(currentFrame.GetNativeIdentifier(), startFrame.GetNativeIdentifier()))
                {
                    currentFrame.Dispose();
                }
            }

            return lastResult;
        }

        private static RequestResultRaw Error(RequestResultCode c) => new RequestResultRaw(c);

        /// <summary>
        /// The forwarded error result is returned with a Success status, so it reaches the caller
        /// as the script's response body. When SDK logs are present they are merged into the parsed
        /// error object; if parsing or merging fails, the raw error text is returned without the
        /// logs.
        /// </summary>
        private static RequestResultRaw SendCrossFrameErrorResponse(ResponseWithCrossFrameForward response)
        {
            var errorResult = response.CrossFrameForward.Data.ErrorResult;
            var sapLogs = response.SapSdkLogs;
            if (sapLogs != null && sapLogs.Length > 0)
            {
                var sapLogsJson = JsonTools.JObjectFrom(new BaseResponse { SapSdkLogs = sapLogs });
                var errorResultJson = JsonTools.JsonTo<Newtonsoft.Json.Linq.JObject>(errorResult?.ToString(), out var errorResultO);

                return (errorResultJson && JsonTools.Merge(sapLogsJson, errorResultO))
                    ? new RequestResultRaw(RequestResultCode.Success, sapLogsJson.ToString())
                    : new RequestResultRaw(RequestResultCode.Success, errorResult?.ToString());
            }
            else
            {
                return new RequestResultRaw(RequestResultCode.Success, errorResult?.ToString());
            }
        }

        /// <summary>
        /// The parse success flag is ignored; whatever JsonTo places in the out value is returned,
        /// and the caller treats null as a final response.
        /// </summary>
        private static ResponseWithCrossFrameForward TryParseCrossFrameForward(RequestResultRaw result)
        {
            JsonTools.JsonTo<ResponseWithCrossFrameForward>(result.Data as string, out var response);
            return response;
        }

        /// <summary>
        /// Maps a forward type to the frame that should run the next hop, or returns null after
        /// logging. ToChildFrame is routed by the case guards in order: a native frame id is looked
        /// up in the frame mapping first, then a child index is searched among the children; with
        /// neither, it reaches the default and yields null.
        /// </summary>
        private static async Task<IFrame> GetTargetFrame(IFrame sourceFrame, CrossFrameForwardData forwardData)
        {
            switch (forwardData.ForwardType)
            {
                case CrossFrameForwardType.ToParentFrame:

                    var parentFrame = sourceFrame.GetParent();
                    {
                        if (parentFrame == null)
                        {
                            WebAppLogger.Error("Content script requested execution to be forwarded to the parent sourceFrame, yet there was no parent sourceFrame found.");
                            return null;
                        }

                        return parentFrame;
                    }
                case CrossFrameForwardType.ToTargetFrame:
                case CrossFrameForwardType.ToChildFrame when forwardData.TargetFrameId?.IdentificationType == FrameIdType.NativeFrameId:
                    {
                        if (forwardData.TargetFrameId?.FrameId == null)
                        {
                            WebAppLogger.Error("Could not forward to arbitrary FrameId");
                            return null;
                        }

                        var frameId = forwardData.TargetFrameId.FrameId.Value;
                        var targetFrame = FrameMapping.GetFrameFromId(sourceFrame.Browser, frameId);

                        if (targetFrame == null)
                        {
                            WebAppLogger.Error("Embedded widget wrapper asked for arbitrary sourceFrame redirection, but no such sourceFrame was found in the mapping/sourceFrame hierarchy." + $" targetFrameId.frameId: {frameId}");
                            return null;

                        }

                        return targetFrame;
                    }
                case CrossFrameForwardType.ToChildFrame when !(forwardData.TargetFrameId?.ChildFrameIndexInParent is null):
                    var childFrame = await GetTargetChildFrame(sourceFrame, forwardData.TargetFrameId.ChildFrameIndexInParent.Value);
                    if (childFrame == null)
                    {
                        WebAppLogger.Error("Could not forward to child sourceFrame");
                        return null;
                    }
                    return childFrame;
                case CrossFrameForwardType.SameFrameFallback:
                case CrossFrameForwardType.ToSameFrame:
                    {
                        return sourceFrame;
                    }
                default:
                    WebAppLogger.Error($"Unhandled forward.forwardType: {forwardData.ForwardType}");
                    return null;
            }
        }

        /// <summary>
        /// Asks every child frame concurrently for its index in the parent and returns the first
        /// one, in completion order, whose answer equals the wanted index. The match is removed
        /// from the list before returning, so the finally block disposes only the others; looking
        /// for index 2 among three children returns the one answering 2 and disposes the other two.
        /// With no match, or if an awaited task throws, all children are disposed.
        /// </summary>
        private static async Task<IFrame> GetTargetChildFrame(IFrame sourceFrame, int childFrameIndexInParent)
        {
            var childFrames = sourceFrame.Browser.GetFrames(sourceFrame);
            if (!childFrames.Any())
            {
                WebAppLogger.Error($"Content script requested execution to be forwarded to childFrame: {childFrameIndexInParent}, yet current sourceFrame does not have any child frames.");
                return null;
            }

            WebAppLogger.Info($"sourceFrame.NativeIdentifier: {sourceFrame.GetNativeIdentifier()} , childFrameIdxInParent: {childFrameIndexInParent}, childFrames.Count: {childFrames.Count}");

            try
            {
                var taskList = new System.Collections.Generic.List<Task<Tuple<int, EmbeddedFrameGetIdxInParentResponse>>>();
                for (int i = 0; i < childFrames.Count; i++)
                {
                    var childFrame = childFrames[i];
                    // Copying the index into a local gives each lambda its own value instead of
                    // the shared loop variable.
                    var currentChildFrameIdx = i;
                    Func<Task<Tuple<int, EmbeddedFrameGetIdxInParentResponse>>> task = async () =>
                    {
                        var response = (await childFrame.ExecuteWithType<EmbeddedFrameGetIdxInParentResponse>(CodeGenScripts.FrameGetIdxInParent)).Data;
                        return Tuple.Create(currentChildFrameIdx, response);
                    };

                    taskList.Add(task());
                }

                // Finished tasks are removed one at a time; a null response or a different index
                // just drops that task.
                while (taskList.Count > 0)
                {
                    var task = await Task.WhenAny(taskList);
                    var result = await task;

                    if (result.Item2 != null && result.Item2.FrameIdxInParent == childFrameIndexInParent)
                    {
                        var index = result.Item1;
                        var resultFrame = childFrames[index];
                        childFrames.RemoveAt(index);
                        return resultFrame;
                    }

                    var doneTaskIdx = taskList.IndexOf(task);
                    taskList.RemoveAt(doneTaskIdx);
                }
            }
            finally
            {
                foreach (var child in childFrames)
                {
                    child.Dispose();
                }
            }

            WebAppLogger.Error($"None of the current children matched childFrameIndexInParent: {childFrameIndexInParent}.");
            return null;
        }

        /// <summary>
        /// Builds the next hop's request from the forward header, keeping its id, flags, timeout,
        /// tab and custom id, carrying the forward type, custom data, frame id, request index and
        /// SDK logs, and addressing it to the target frame's driver id.
        /// </summary>
        private static RequestWithCrossFrameInput GetCrossFrameRequest(ResponseWithCrossFrameForward crossFrameForwardResponse, TargetFrameId currentFrameId, double targetFrameDriverId)
        {
            var crossFrameForward = crossFrameForwardResponse.CrossFrameForward;
            var crossFrameForwardData = crossFrameForward.Data;
            var crossFrameForwardHeader = crossFrameForward.Header;
            return new RequestWithCrossFrameInput(new CrossFrameInputData(crossFrameForward.Data.ForwardType, crossFrameForwardData.CustomData, currentFrameId, crossFrameForwardHeader.RequestIdx, crossFrameForwardResponse.SapSdkLogs), crossFrameForwardHeader.Id, crossFrameForwardHeader.MetadataFlags, crossFrameForwardHeader.Timeout, crossFrameForwardHeader.TabId, targetFrameDriverId, crossFrameForwardHeader.CustomId);
        }
    }
}
