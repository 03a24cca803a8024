// Stand-in for CefSharp, the Chromium browser control that apps embed and that 006's hook finds
// and drives (by reflection, by member names). The browser is a renderer and is not rebuilt:
// ChromiumWebBrowser here is a plain WinForms control that holds a page's address, title and
// loading state and a tree of frames. It has NO JavaScript engine: a frame answers only the
// script shapes the hook sends (its frame-index probe and its driver-request wrapper), from that
// state, and runs any other script as one that returns nothing. The in-page driver is absent; a
// host may install a PageDriver on a frame to stand for it (see StandInFrame.PageDriver).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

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
    /// The browser behind a control: frames by identifier (the API of CefSharp 55 and later).
    /// </summary>
    public class StandInBrowser : IBrowser
    {
        private readonly StandInFrame _mainFrame;

        internal StandInBrowser(StandInFrame mainFrame)
        {
            _mainFrame = mainFrame;
        }

        public IFrame MainFrame => _mainFrame;

        public List<long> GetFrameIdentifiers() => _mainFrame.SelfAndDescendants().Select(f => f.Identifier).ToList();

        public IFrame GetFrame(long identifier) => _mainFrame.SelfAndDescendants().FirstOrDefault(f => f.Identifier == identifier);
    }

    /// <summary>
    /// A browser of an older CefSharp, which reaches its main frame only.
    /// </summary>
    public class StandInMainFrameOnlyBrowser : IBrowser
    {
        private readonly StandInFrame _mainFrame;

        internal StandInMainFrameOnlyBrowser(StandInFrame mainFrame)
        {
            _mainFrame = mainFrame;
        }

        public IFrame MainFrame => _mainFrame;
    }

    public class StandInFrame : IFrame
    {
        private static long s_NextIdentifier = 1;
        private readonly List<StandInFrame> _children = new List<StandInFrame>();

        internal StandInFrame(StandInFrame parent)
        {
            Identifier = s_NextIdentifier++;
            ParentFrame = parent;
        }

        public long Identifier { get; }
        public StandInFrame ParentFrame { get; }
        public IFrame Parent => ParentFrame;

        /// <summary>
        /// Stands for the in-page driver of this frame: gets the request JSON of a driver request
        /// and returns the driver's answer text. Null: no driver is loaded in the frame.
        /// </summary>
        public Func<string, string> PageDriver { get; set; }

        public StandInFrame AddChildFrame()
        {
            var child = new StandInFrame(this);
            _children.Add(child);
            return child;
        }

        public int IndexInParent => ParentFrame == null ? -1 : ParentFrame._children.IndexOf(this);

        internal IEnumerable<StandInFrame> SelfAndDescendants()
        {
            yield return this;
            foreach (var descendant in _children.SelectMany(c => c.SelfAndDescendants()))
            {
                yield return descendant;
            }
        }

        private static readonly Regex s_DriverRequest = new Regex(@"\.ProcessRequest_JsonResponse\((.*), -?\d+\);", RegexOptions.Singleline);

        /// <summary>
        /// The hook's driver-request wrapper is answered with the frame's index, whether a driver is
        /// loaded, and the driver's answer; its frame-index probe with the index; any other script
        /// runs as one that returns nothing.
        /// </summary>
        public Task<JavascriptResponse> EvaluateScriptAsync(string script, string scriptUrl = "about:blank", int startLine = 1, TimeSpan? timeout = null, bool useImmediatelyInvokedFuncExpression = false)
        {
            object result = null;
            if (script.Contains("frameExecutorResponse"))
            {
                var request = s_DriverRequest.Match(script);
                var injected = PageDriver != null;
                var answer = injected && request.Success ? PageDriver(request.Groups[1].Value) : "";
                result = "{\"frameIdxInParent\":" + IndexInParent + ",\"alreadyInjected\":" + (injected ? "true" : "false")
                    + ",\"requestFunctionResult\":" + JsonString(answer) + "}";
            }
            else if (script.Contains("getFrameIdxInParent"))
            {
                result = "{\"frameIdxInParent\":" + IndexInParent + "}";
            }
            return Task.FromResult(new JavascriptResponse { Success = true, Result = result });
        }

        private static string JsonString(string s)
        {
            return "\"" + (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r") + "\"";
        }

        public void Dispose()
        {
        }
    }
}

namespace CefSharp.WinForms
{
    /// <summary>
    /// The WinForms browser control: a plain control holding the page state.
    /// </summary>
    public class ChromiumWebBrowser : System.Windows.Forms.Control, IWebBrowser
    {
        private readonly IBrowser _browser;

        /// <param name="mainFrameOnly">Behave like an older CefSharp that reaches only the main frame.</param>
        public ChromiumWebBrowser(string address, bool mainFrameOnly = false)
        {
            SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
            Address = address;
            MainFrame = new StandInFrame(null);
            _browser = mainFrameOnly ? (IBrowser)new StandInMainFrameOnlyBrowser(MainFrame) : new StandInBrowser(MainFrame);
        }

        public string Address { get; private set; }
        public string Title { get; private set; }
        public bool IsLoading { get; private set; }
        public StandInFrame MainFrame { get; }

        public IBrowser GetBrowser() => _browser;

        /// <summary>
        /// Starts loading an address: loading until ShowLoaded.
        /// </summary>
        public void Load(string address)
        {
            Address = address;
            IsLoading = true;
        }

        public void ShowLoaded(string title)
        {
            Title = title;
            IsLoading = false;
            Text = title;
        }
    }
}
