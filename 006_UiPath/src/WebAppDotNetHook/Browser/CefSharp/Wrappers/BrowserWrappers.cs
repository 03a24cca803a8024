using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UiPath.WebAppDotNetHook;

namespace WebAppDotNetHook.Browser.CefSharp.Wrappers
{
    /// <summary>
    /// Wraps a CefSharp IBrowser (what ChromiumWebBrowser.GetBrowser() returns), reached by
    /// reflection.
    /// </summary>
    internal class IBrowserWrapper
    {
        private IBrowserWrapper(object rawBrowser)
        {
            RawBrowser = rawBrowser;
        }

        public object RawBrowser { get; }

        public static IBrowserWrapper Create(object rawBrowser)
        {
            if (rawBrowser == null)
            {
                WebAppLogger.Error($"{nameof(IBrowserWrapper)}.{nameof(Create)} failed: null browser.");
                return null;
            }
            return new IBrowserWrapper(rawBrowser);
        }

        public IFrameWrapper GetMainFrame() => IFrameWrapper.Create(GetPropertyValue(RawBrowser, "MainFrame"));

        public object Invoke(string methodName, params object[] args)
        {
            var method = ChromiumShared.GetMethod(RawBrowser, methodName);
            return method?.Invoke(RawBrowser, args);
        }

        /// <summary>
        /// Public property of the object's type or, for explicit implementations, of one of its
        /// interfaces; null when there is none.
        /// </summary>
        public static object GetPropertyValue(object obj, string name)
        {
            return obj == null ? null : FindProperty(obj, name)?.GetValue(obj);
        }

        public static bool HasProperty(object obj, string name)
        {
            return FindProperty(obj, name) != null;
        }

        private static PropertyInfo FindProperty(object obj, string name)
        {
            var type = obj.GetType();
            return type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance)
                ?? type.GetInterfaces().Select(i => i.GetProperty(name)).FirstOrDefault(p => p != null);
        }
    }

    /// <summary>
    /// Opens Chromium's dev tools for the browser through its host (IBrowserHost.ShowDevTools).
    /// </summary>
    internal class IBrowserDevToolsWrapper
    {
        private readonly IBrowserWrapper _browser;

        public IBrowserDevToolsWrapper(IBrowserWrapper browser)
        {
            _browser = browser;
        }

        public void OpenDevTools()
        {
            try
            {
                var host = _browser.Invoke("GetHost");
                var showDevTools = ChromiumShared.GetMethod(host, "ShowDevTools");
                if (showDevTools == null)
                {
                    WebAppLogger.Error($"{nameof(IBrowserDevToolsWrapper)}.{nameof(OpenDevTools)} failed: no ShowDevTools on the browser host.");
                    return;
                }
                // Every parameter takes its declared default.
                showDevTools.Invoke(host, showDevTools.GetParameters().Select(p => p.HasDefaultValue ? p.DefaultValue : null).ToArray());
            }
            catch (Exception ex)
            {
                WebAppLogger.Error($"{nameof(IBrowserDevToolsWrapper)}.{nameof(OpenDevTools)} failed: {ex}");
            }
        }
    }

    /// <summary>
    /// Reaches every frame of the browser by its identifier (GetFrameIdentifiers, and GetFrame or
    /// GetFrameByIdentifier). A browser without them can only script its main frame: Create then
    /// returns null and the browser runs in single-frame mode.
    /// </summary>
    internal class IBrowserCrossOriginWrapper
    {
        private readonly IBrowserWrapper _browser;
        private readonly MethodInfo _getFrameIdentifiers;
        private readonly MethodInfo _getFrameByIdentifier;

        private IBrowserCrossOriginWrapper(IBrowserWrapper browser, MethodInfo getFrameIdentifiers, MethodInfo getFrameByIdentifier)
        {
            _browser = browser;
            _getFrameIdentifiers = getFrameIdentifiers;
            _getFrameByIdentifier = getFrameByIdentifier;
        }

        public static IBrowserCrossOriginWrapper Create(IBrowserWrapper browser)
        {
            var raw = browser?.RawBrowser;
            var getFrameIdentifiers = ChromiumShared.GetMethod(raw, "GetFrameIdentifiers");
            var getFrameByIdentifier = FindFrameGetter(raw, "GetFrameByIdentifier") ?? FindFrameGetter(raw, "GetFrame");
            if (getFrameIdentifiers == null || getFrameByIdentifier == null)
            {
                WebAppLogger.Info($"{nameof(IBrowserCrossOriginWrapper)}.{nameof(Create)}: browser has no frame identifier API, single frame mode.");
                return null;
            }
            return new IBrowserCrossOriginWrapper(browser, getFrameIdentifiers, getFrameByIdentifier);
        }

        /// <summary>
        /// A one-parameter getter whose parameter is the identifier, not the frame name.
        /// </summary>
        private static MethodInfo FindFrameGetter(object raw, string name)
        {
            if (raw == null)
            {
                return null;
            }
            return raw.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == 1
                    && (name == "GetFrameByIdentifier" || m.GetParameters()[0].ParameterType != typeof(string)));
        }

        /// <summary>
        /// Null when the identifier is not of the browser's identifier type or names no frame.
        /// </summary>
        public IFrameWrapper GetFrameByIdentifier(object id)
        {
            var parameterType = _getFrameByIdentifier.GetParameters()[0].ParameterType;
            if (id == null || !parameterType.IsInstanceOfType(id))
            {
                return null;
            }
            return IFrameWrapper.Create(_getFrameByIdentifier.Invoke(_browser.RawBrowser, new[] { id }));
        }

        public List<IFrameWrapper> GetFrames()
        {
            var ids = _getFrameIdentifiers.Invoke(_browser.RawBrowser, new object[0]) as IEnumerable;
            if (ids == null)
            {
                return null;
            }
            return ids.Cast<object>().Select(GetFrameByIdentifier).Where(f => f != null).ToList();
        }
    }

    /// <summary>
    /// Wraps a CefSharp IFrame, reached by reflection.
    /// </summary>
    internal class IFrameWrapper : IDisposable
    {
        private readonly object _rawFrame;

        private IFrameWrapper(object rawFrame)
        {
            _rawFrame = rawFrame;
        }

        public static IFrameWrapper Create(object rawFrame)
        {
            return rawFrame == null ? null : new IFrameWrapper(rawFrame);
        }

        public IFrameWrapper Parent => Create(IBrowserWrapper.GetPropertyValue(_rawFrame, "Parent"));

        /// <summary>
        /// The frame's native identifier, null when the frame has none.
        /// </summary>
        public object GetIdentifier() => IBrowserWrapper.GetPropertyValue(_rawFrame, "Identifier");

        /// <summary>
        /// A frame without an identifier cannot be told apart from the others.
        /// </summary>
        public bool IsModeSingleFrame() => !IBrowserWrapper.HasProperty(_rawFrame, "Identifier");

        /// <summary>
        /// Null when the frame's EvaluateScriptAsync matches no known signature.
        /// </summary>
        public TaskJavascriptResponseWrapper EvaluateScriptAsync(string script, TimeSpan timeout)
        {
            return EvaluateScriptAsyncWrapper.Create(_rawFrame)?.EvaluateScriptAsync(script, timeout);
        }

        public void Dispose()
        {
            (_rawFrame as IDisposable)?.Dispose();
        }
    }

    /// <summary>
    /// Wraps the Task&lt;JavascriptResponse&gt; that EvaluateScriptAsync returns.
    /// </summary>
    internal class TaskJavascriptResponseWrapper
    {
        private TaskJavascriptResponseWrapper(System.Threading.Tasks.Task evalTask)
        {
            EvalTask = evalTask;
        }

        public System.Threading.Tasks.Task EvalTask { get; }

        public static TaskJavascriptResponseWrapper Create(object task)
        {
            if (!(task is System.Threading.Tasks.Task evalTask))
            {
                WebAppLogger.Error($"{nameof(TaskJavascriptResponseWrapper)}.{nameof(Create)} failed: eval method did not return a task.");
                return null;
            }
            return new TaskJavascriptResponseWrapper(evalTask);
        }

        /// <summary>
        /// The response of a completed task (Success, Message, Result); null when the task did not
        /// complete or holds no response.
        /// </summary>
        public JavascriptResponse GetResponse()
        {
            if (EvalTask.Status != System.Threading.Tasks.TaskStatus.RanToCompletion)
            {
                return null;
            }
            var response = IBrowserWrapper.GetPropertyValue(EvalTask, "Result");
            if (response == null)
            {
                return null;
            }
            return new JavascriptResponse
            {
                Success = IBrowserWrapper.GetPropertyValue(response, "Success") as bool? ?? false,
                ErrorMessage = IBrowserWrapper.GetPropertyValue(response, "Message") as string,
                Result = IBrowserWrapper.GetPropertyValue(response, "Result"),
            };
        }

        public class JavascriptResponse
        {
            public bool Success { get; set; }
            public string ErrorMessage { get; set; }
            public object Result { get; set; }
        }
    }
}
