// Stand-in for CefSharp, the Chromium browser control that apps embed and that 006's hook finds
// and drives (by reflection, by member names). CefSharp is Chromium embedded; here the Chromium is
// Debian's: the first control starts one headless Chromium (CHROMIUM_PATH, else /usr/bin/chromium)
// that the stand-in talks to over the DevTools protocol, and stops it when the app exits. Each
// ChromiumWebBrowser (a plain WinForms control) is one page of it: its address, title, loading
// state, frame tree and script results come from that real page. The stand-in holds no DOM or
// script logic of its own; only the members that the hook's wrappers call are here.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace CefSharp
{
    /// <summary>
    /// CefSharp's global entry; the hook names it only (a using alias).
    /// </summary>
    public static class Cef
    {
    }

    /// <summary>
    /// What every CefSharp browser control implements; the hook recognises controls by it.
    /// </summary>
    public interface IWebBrowser
    {
        string Address { get; }
        bool IsLoading { get; }
        IBrowser GetBrowser();
    }

    public interface IBrowser
    {
        IFrame MainFrame { get; }
    }

    public interface IFrame : IDisposable
    {
        long Identifier { get; }
        IFrame Parent { get; }
        Task<JavascriptResponse> EvaluateScriptAsync(string script, string scriptUrl = "about:blank", int startLine = 1, TimeSpan? timeout = null, bool useImmediatelyInvokedFuncExpression = false);
    }

    public class JavascriptResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public object Result { get; set; }
    }

    /// <summary>
    /// The headless Chromium behind every control: one DevTools connection, one session per page.
    /// </summary>
    internal sealed class Chromium
    {
        private static readonly Lazy<Chromium> s_Instance = new Lazy<Chromium>(() => new Chromium());
        private readonly Process _process;
        private readonly string _profileDir = Path.Combine(Path.GetTempPath(), "cefsharp-standin-" + Guid.NewGuid().ToString("N"));
        private readonly ClientWebSocket _socket = new ClientWebSocket();
        private readonly SemaphoreSlim _sending = new SemaphoreSlim(1, 1);
        private readonly ConcurrentDictionary<int, TaskCompletionSource<JObject>> _pending = new ConcurrentDictionary<int, TaskCompletionSource<JObject>>();
        private readonly ConcurrentDictionary<string, Action<string, JObject>> _sessions = new ConcurrentDictionary<string, Action<string, JObject>>();
        private int _lastId;

        public static Chromium Instance => s_Instance.Value;

        private Chromium()
        {
            var path = Environment.GetEnvironmentVariable("CHROMIUM_PATH");
            // Site isolation off: cross-origin frames stay in the page's own session, as CefSharp shows them.
            var start = new ProcessStartInfo(string.IsNullOrEmpty(path) ? "/usr/bin/chromium" : path,
                "--headless=new --no-sandbox --disable-gpu --remote-debugging-port=0 --no-first-run --disable-background-networking "
                + "--disable-component-update --disable-sync --disable-site-isolation-trials --disable-features=IsolateOrigins,site-per-process "
                + $"--user-data-dir={_profileDir} about:blank")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            _process = Process.Start(start);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Stop();
            string line, endpoint = null;
            while (endpoint == null && (line = _process.StandardError.ReadLine()) != null)
            {
                endpoint = Regex.Match(line, @"DevTools listening on (ws://\S+)").Groups[1].Value;
                endpoint = endpoint.Length == 0 ? null : endpoint;
            }
            if (endpoint == null)
            {
                throw new InvalidOperationException($"Chromium ({start.FileName}) did not open its DevTools endpoint");
            }
            Task.Run(() => { while (_process.StandardError.ReadLine() != null) { } });
            _socket.ConnectAsync(new Uri(endpoint), CancellationToken.None).Wait();
            new Thread(Receive) { IsBackground = true }.Start();
        }

        private void Stop()
        {
            try
            {
                if (!_process.HasExited)
                {
                    _process.Kill();
                    _process.WaitForExit(5000);
                }
                Directory.Delete(_profileDir, true);
            }
            catch (Exception)
            {
            }
        }

        public void OnEvents(string sessionId, Action<string, JObject> handler) => _sessions[sessionId] = handler;

        /// <summary>
        /// Sends a command and completes with its result; a protocol error fails the task. No await
        /// here returns to the caller's context: the UI thread may be waiting for the result.
        /// </summary>
        public async Task<JObject> Send(string method, object parameters, string sessionId = null)
        {
            var id = Interlocked.Increment(ref _lastId);
            var reply = new TaskCompletionSource<JObject>(TaskCreationOptions.RunContinuationsAsynchronously);
            _pending[id] = reply;
            var message = new JObject { ["id"] = id, ["method"] = method, ["params"] = JObject.FromObject(parameters) };
            if (sessionId != null)
            {
                message["sessionId"] = sessionId;
            }
            var bytes = Encoding.UTF8.GetBytes(message.ToString(Newtonsoft.Json.Formatting.None));
            await _sending.WaitAsync().ConfigureAwait(false);
            try
            {
                await _socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None).ConfigureAwait(false);
            }
            finally
            {
                _sending.Release();
            }
            return await reply.Task.ConfigureAwait(false);
        }

        public JObject Call(string method, object parameters, string sessionId = null) => Send(method, parameters, sessionId).Result;

        private void Receive()
        {
            var buffer = new byte[64 * 1024];
            var text = new MemoryStream();
            while (_socket.State == WebSocketState.Open)
            {
                WebSocketReceiveResult received;
                try
                {
                    received = _socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None).Result;
                }
                catch (AggregateException)
                {
                    return; // the connection ends with the Chromium
                }
                text.Write(buffer, 0, received.Count);
                if (!received.EndOfMessage)
                {
                    continue;
                }
                var message = JObject.Parse(Encoding.UTF8.GetString(text.ToArray()));
                text.SetLength(0);
                if (message["id"] != null && _pending.TryRemove((int)message["id"], out var reply))
                {
                    if (message["error"] != null)
                    {
                        reply.SetException(new InvalidOperationException((string)message["error"]["message"]));
                    }
                    else
                    {
                        reply.SetResult((JObject)message["result"]);
                    }
                }
                else if (message["sessionId"] != null && _sessions.TryGetValue((string)message["sessionId"], out var handler))
                {
                    handler((string)message["method"], (JObject)message["params"]);
                }
            }
        }
    }

    /// <summary>
    /// One page of the Chromium: its frames and the page-world script context of each.
    /// </summary>
    internal sealed class ChromiumPage
    {
        private static readonly ConcurrentDictionary<string, long> s_FrameIdentifiers = new ConcurrentDictionary<string, long>();
        private static long s_LastIdentifier;
        private readonly Dictionary<string, int> _contexts = new Dictionary<string, int>();
        private readonly string _sessionId;

        public ChromiumPage()
        {
            TargetId = (string)Chromium.Instance.Call("Target.createTarget", new { url = "about:blank" })["targetId"];
            _sessionId = (string)Chromium.Instance.Call("Target.attachToTarget", new { targetId = TargetId, flatten = true })["sessionId"];
            Chromium.Instance.OnEvents(_sessionId, OnEvent);
            Chromium.Instance.Call("Runtime.enable", new { }, _sessionId);
        }

        /// <summary>
        /// The main frame's id is the page's target id.
        /// </summary>
        public string TargetId { get; }

        public static long IdentifierOf(string frameId) => s_FrameIdentifiers.GetOrAdd(frameId, id => Interlocked.Increment(ref s_LastIdentifier));

        private void OnEvent(string method, JObject parameters)
        {
            lock (_contexts)
            {
                if (method == "Runtime.executionContextCreated" && (bool?)parameters["context"]["auxData"]?["isDefault"] == true)
                {
                    _contexts[(string)parameters["context"]["auxData"]["frameId"]] = (int)parameters["context"]["id"];
                }
                else if (method == "Runtime.executionContextDestroyed")
                {
                    foreach (var frame in _contexts.Where(c => c.Value == (int)parameters["executionContextId"]).Select(c => c.Key).ToList())
                    {
                        _contexts.Remove(frame);
                    }
                }
                else if (method == "Runtime.executionContextsCleared")
                {
                    _contexts.Clear();
                }
            }
        }

        public void Navigate(string url) => Chromium.Instance.Call("Page.navigate", new { url }, _sessionId);

        public void Resize(int width, int height) => Chromium.Instance.Call("Emulation.setDeviceMetricsOverride",
            new { width = Math.Max(width, 1), height = Math.Max(height, 1), deviceScaleFactor = 1, mobile = false }, _sessionId);

        public void Close() => Chromium.Instance.Send("Target.closeTarget", new { targetId = TargetId });

        /// <summary>
        /// Every frame of the page with its parent (null for the main frame).
        /// </summary>
        public Dictionary<string, string> Frames()
        {
            var frames = new Dictionary<string, string>();
            void Add(JToken node)
            {
                frames[(string)node["frame"]["id"]] = (string)node["frame"]["parentId"];
                foreach (var child in node["childFrames"] ?? new JArray())
                {
                    Add(child);
                }
            }
            Add(Chromium.Instance.Call("Page.getFrameTree", new { }, _sessionId)["frameTree"]);
            return frames;
        }

        /// <summary>
        /// Evaluates a script in the frame's page world; the response holds its completion value,
        /// or the exception's text.
        /// </summary>
        public async Task<JavascriptResponse> Evaluate(string frameId, string script)
        {
            int? contextId = null;
            for (var waited = 0; contextId == null && waited < 2000; waited += 20)
            {
                lock (_contexts)
                {
                    contextId = _contexts.TryGetValue(frameId, out var id) ? id : (int?)null;
                }
                if (contextId == null)
                {
                    await Task.Delay(20).ConfigureAwait(false);
                }
            }
            if (contextId == null)
            {
                return new JavascriptResponse { Success = false, Message = $"frame {frameId} has no script context" };
            }
            var result = await Chromium.Instance.Send("Runtime.evaluate", new { expression = script, contextId, returnByValue = true }, _sessionId).ConfigureAwait(false);
            var exception = result["exceptionDetails"];
            return exception != null
                ? new JavascriptResponse { Success = false, Message = (string)exception["exception"]?["description"] ?? (string)exception["text"] }
                : new JavascriptResponse { Success = true, Result = ToValue(result["result"]["value"]) };
        }

        private static object ToValue(JToken value)
        {
            switch (value)
            {
                case null: return null;
                case JObject o: return o.Properties().ToDictionary(p => p.Name, p => ToValue(p.Value));
                case JArray a: return a.Select(ToValue).ToList();
                default: return ((JValue)value).Value;
            }
        }

        public object MainFrameValue(string expression) => Evaluate(TargetId, expression).Result.Result;
    }

    /// <summary>
    /// The browser behind a control: frames by identifier (the API of CefSharp 55 and later).
    /// </summary>
    public class StandInBrowser : IBrowser
    {
        private readonly ChromiumPage _page;

        internal StandInBrowser(ChromiumPage page)
        {
            _page = page;
        }

        public IFrame MainFrame => new StandInFrame(_page, _page.TargetId);

        public List<long> GetFrameIdentifiers() => _page.Frames().Keys.Select(ChromiumPage.IdentifierOf).ToList();

        public IFrame GetFrame(long identifier)
        {
            var frameId = _page.Frames().Keys.FirstOrDefault(id => ChromiumPage.IdentifierOf(id) == identifier);
            return frameId == null ? null : new StandInFrame(_page, frameId);
        }
    }

    /// <summary>
    /// A browser of an older CefSharp, which reaches its main frame only.
    /// </summary>
    public class StandInMainFrameOnlyBrowser : IBrowser
    {
        private readonly ChromiumPage _page;

        internal StandInMainFrameOnlyBrowser(ChromiumPage page)
        {
            _page = page;
        }

        public IFrame MainFrame => new StandInFrame(_page, _page.TargetId);
    }

    public class StandInFrame : IFrame
    {
        private readonly ChromiumPage _page;
        private readonly string _frameId;

        internal StandInFrame(ChromiumPage page, string frameId)
        {
            _page = page;
            _frameId = frameId;
        }

        public long Identifier => ChromiumPage.IdentifierOf(_frameId);

        public IFrame Parent
        {
            get
            {
                _page.Frames().TryGetValue(_frameId, out var parentId);
                return parentId == null ? null : new StandInFrame(_page, parentId);
            }
        }

        public Task<JavascriptResponse> EvaluateScriptAsync(string script, string scriptUrl = "about:blank", int startLine = 1, TimeSpan? timeout = null, bool useImmediatelyInvokedFuncExpression = false)
        {
            return _page.Evaluate(_frameId, script);
        }

        public void Dispose()
        {
        }
    }
}

namespace CefSharp.WinForms
{
    /// <summary>
    /// The WinForms browser control: a plain control whose page is one of the Chromium's.
    /// </summary>
    public class ChromiumWebBrowser : System.Windows.Forms.Control, IWebBrowser
    {
        private readonly ChromiumPage _page = new ChromiumPage();
        private readonly IBrowser _browser;

        /// <param name="mainFrameOnly">Behave like an older CefSharp that reaches only the main frame.</param>
        public ChromiumWebBrowser(string address, bool mainFrameOnly = false)
        {
            SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
            _browser = mainFrameOnly ? (IBrowser)new StandInMainFrameOnlyBrowser(_page) : new StandInBrowser(_page);
            _page.Resize(Width, Height);
            Load(address);
        }

        public string Address => (string)_page.MainFrameValue("location.href");
        public string Title => (string)_page.MainFrameValue("document.title");
        public bool IsLoading => (string)_page.MainFrameValue("document.readyState") != "complete";

        public IBrowser GetBrowser() => _browser;

        public void Load(string address) => _page.Navigate(address);

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            _page?.Resize(Width, Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _page.Close();
            }
            base.Dispose(disposing);
        }
    }
}
