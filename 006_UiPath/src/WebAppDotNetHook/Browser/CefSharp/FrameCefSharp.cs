/*
 * Adapts a CefSharp frame, reached through IFrameWrapper, to the FrameBase contract used by the
 * rest of the hook. Instances come only from Create, which pairs the frame with its owning
 * BrowserCefSharp. Parent lookups go back through that owner. ExecuteScript starts an evaluation
 * on the wrapper and waits on it with a bounded timeout. It turns every outcome, exceptions
 * included, into a RequestResultRaw status code instead of throwing.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Threading.Tasks;
using UiPath.WebAppDotNetHook;
using WebAppDotNetHook.Browser.CefSharp.Wrappers;
using WebAppDotNetHook.Messaging.Forwarding;

namespace WebAppDotNetHook.Browser.CefSharp
{
    // Wrapper around CefSharp.MiniBrowser.Frame
    // As an alternative to injecting IFrame objects, we can inject these

    internal class FrameCefSharp : FrameBase
    {
        /// <summary>
        /// Default evaluation timeout of 10 seconds; ExecuteScript never uses a shorter one.
        /// </summary>
        private readonly TimeSpan _defaultScriptTimeout = new TimeSpan(0, 0, 10);

        private FrameCefSharp(BrowserCefSharp owner, IFrameWrapper frame)
        {
            Owner = owner;
            FrameWrapper = frame;
        }

        public BrowserCefSharp Owner { get; }
        public IFrameWrapper FrameWrapper { get; }
        /// <summary>
        /// True when either the frame wrapper or the owning browser reports single-frame mode; the
        /// value is passed to GetBrowserDriverArgsScript when the driver is injected into this
        /// frame.
        /// </summary>
        public override bool IsModeSingleFrame => FrameWrapper.IsModeSingleFrame() || Owner.IsModeSingleFrame;
        public override IBrowser Browser => Owner;

        // IFrame methods

        public static FrameCefSharp Create(BrowserCefSharp owner, IFrameWrapper frame)
        {
            // Returns null rather than throwing when either argument is missing, so callers must
            // check the result.
            if (owner is null || frame is null)
            {
                return default;
            }
            return new FrameCefSharp(owner, frame);
        }

        public override void Dispose() => FrameWrapper.Dispose();
        public override IFrame GetParent()
        {
            var parentFrame = FrameWrapper.Parent;
            // No parent means this is the top frame. Otherwise the parent's native identifier is
            // resolved through Browser.GetFrameByIdentifier rather than by wrapping Parent
            // directly.
            if (parentFrame is null)
            {
                return null;
            }
            return Browser.GetFrameByIdentifier(FrameIdentifier.Create(parentFrame.GetIdentifier()));
        }

        // Frame to execute on...
        public override FrameIdentifier GetNativeIdentifier()
        {
            var identifier = FrameWrapper.GetIdentifier();
            // A null identifier yields null, and FrameMapping.GetIdFromFrame then treats the frame
            // as the main frame (id 0).
            if (identifier is null)
            {
                return default;
            }
            return FrameIdentifier.Create(identifier);
        }

        // We return raw object or a data structure for deserializing
        // Double, int, string, list/object(JObject)
        public override async Task<RequestResultRaw> ExecuteScript(string script, TimeSpan? timeoutOpt = default)
        {
            using (new PerfCounter($"{nameof(FrameCefSharp)}.{nameof(ExecuteScript)}"))
            {
                // Validation
                if (script is null)
                {
                    WebAppLogger.Error($"{nameof(FrameCefSharp)}.{nameof(ExecuteScript)} failed - invalid input script.");
                    return ErrorRaw(RequestResultCode.ScriptToExecuteIsInvalid);
                }
                if (FrameWrapper is null)
                {
                    WebAppLogger.Error($"{nameof(FrameCefSharp)}.{nameof(ExecuteScript)} failed - FrameWrapper invalid.");
                    return ErrorRaw(RequestResultCode.ScriptEvalMethodNotFound);
                }

                // The effective timeout is the larger of the 10-second default and the caller's
                // value: 3 seconds becomes 10, 30 seconds stays 30, and no value means 10. The
                // same timeout bounds both the evaluation and the wait on it.
                TimeSpan defaultTimeout = _defaultScriptTimeout;
                if (timeoutOpt.HasValue)
                {
                    TimeSpan timeoutOptValue = timeoutOpt.Value;
                    defaultTimeout = defaultTimeout.CompareTo(timeoutOptValue) > 0 ?
                        defaultTimeout :
                        timeoutOptValue;
                }

                try
                {
                    // evalTask is the task that will handle the logic with respect to the timeout
                    var evalTask = this.FrameWrapper.EvaluateScriptAsync(script, defaultTimeout);
                    if (evalTask is null)
                    {
                        WebAppLogger.Error($"{nameof(FrameCefSharp)}.{nameof(ExecuteScript)} failed - eval method returned null.");
                        return ErrorRaw(RequestResultCode.ScriptEvalMethodFailed);
                    }

                    // This will throw TaskCanceledException
                    await CSharpTools.RunWithTimeout(evalTask.EvalTask, defaultTimeout);
                    WebAppLogger.Info($"{nameof(FrameCefSharp)}.{nameof(ExecuteScript)} eval request completed.");

                    TaskJavascriptResponseWrapper.JavascriptResponse result = evalTask.GetResponse();
                    if (result is null)
                    {
                        WebAppLogger.Error($"{nameof(FrameCefSharp)}.{nameof(ExecuteScript)} failed - could not extract result from task.");
                        return ErrorRaw(RequestResultCode.CouldNotExtractScriptResultFromTask);
                    }

                    // A script that ran but threw in JavaScript lands here; its error message
                    // travels back as the result's Data.
                    if (!result.Success)
                    {
                        WebAppLogger.Error($"{nameof(FrameCefSharp)}.{nameof(ExecuteScript)} failed - script execution failed. Error message is: {result.ErrorMessage}");
                        return ErrorRaw(RequestResultCode.ScriptExecutionFailed, data: result.ErrorMessage);
                    }

                    // On success Data is the raw script value; ExecuteWithType only deserializes
                    // it when it is a string holding JSON.
                    return new RequestResultRaw(RequestResultCode.Success, result.Result);
                }
                catch (TaskCanceledException ex)
                {
                    WebAppLogger.Error($"{nameof(FrameCefSharp)}.{nameof(ExecuteScript)} Catch(TaskCanceledException). {ex}");
                    // Best-effort (?), if the token is not cancelled here, then report cancellation as eval task timeout
                    if (!ex.CancellationToken.IsCancellationRequested)
                    {
                        // The token was not requested, so this cancellation is taken as the
                        // timeout firing; a requested token falls through to the generic Fail
                        // result below.
                        return ErrorRaw(RequestResultCode.ScriptEvalTimeout);
                    }
                }
                catch (TimeoutException ex)
                {
                    WebAppLogger.Error($"{nameof(FrameCefSharp)}.{nameof(ExecuteScript)} Catch(TimeoutException). {ex}");
                    return ErrorRaw(RequestResultCode.ScriptEvalTimeout);
                }
                catch (Exception ex)
                {
                    WebAppLogger.Error($"{nameof(FrameCefSharp)}.{nameof(ExecuteScript)} Catch(Exception). {ex}");
                }

                // Reached for any exception other than a timeout and for cancellations whose token
                // was requested.
                return ErrorRaw(RequestResultCode.Fail);
            }
        }

        /// <summary>
        /// Builds a result from a status code and an optional payload, which only script execution
        /// errors set.
        /// </summary>
        private static RequestResultRaw ErrorRaw(RequestResultCode code, object data = default)
        {
            return new RequestResultRaw(code, data);
        }
    }
}
