using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using UiPath.Code.Shared.BrowserRequests;
using Browser = global::WebAppDotNetHook.Browser;

namespace UiPath.WebAppDotNetHook
{
    /// <summary>
    /// A UI element of the hosting framework (WinForms control or WPF element).
    /// </summary>
    internal interface IVisual
    {
        object RawElement { get; }
        bool IsActive();
        bool SetFocus();
        IntPtr GetElementHWnd();
    }

    /// <summary>
    /// An embedded browser found in the app; Id is the browser id handed to the client.
    /// </summary>
    internal interface IBrowser
    {
        string Id { get; }
        IVisual VisualElement { get; }
        IntPtr BrowserWindow { get; }
        bool IsModeSingleFrame { get; }
        bool IsActive();
        bool SetFocus();
        RequestResultCode IsLoading(out bool isLoading);
        RequestResultCode GetTitle(out string title);
        RequestResultCode GetURL(out string url);
        Browser.IFrame GetFrameByIdentifier(Browser.FrameIdentifier id);
        Browser.IFrame GetMainFrame();
        List<Browser.IFrame> GetFrames(Browser.IFrame parentFrameBase = null);
    }

    /// <summary>
    /// The hook's entry object, one per UI thread (see WebApp.CreateInstance).
    /// </summary>
    internal interface IWebApp
    {
        bool IsAppCompatible { get; }
        void EnsureMessagingIsActive();
        FindBrowserResultCode FindBrowserFromPoint(IntPtr hWnd, System.Windows.Point pt, out IBrowser browser);
        FindBrowserResultCode FindBrowserFromFocus(IntPtr hWnd, out IBrowser browser);
        FindBrowserResultCode FindBrowserFromId(string browserId, out IBrowser browser);
        string GetObjectId(object obj);
        string GetMessagingEndpointName();
        List<IBrowser> FindAllBrowsersInApp();
    }

    /// <summary>
    /// What a script request carries into a frame.
    /// </summary>
    internal interface IScriptInputs
    {
        string InputJson { get; }
        double FrameId { get; }
        TimeSpan? Timeout { get; }
        MetadataFlags Flags { get; }
        JObject RequestRaw { get; }
    }

    /// <summary>
    /// Recognises one kind of browser control and wraps it.
    /// </summary>
    internal interface IBrowserDefinition
    {
        bool ProcessCouldContainBrowsers();
        bool Matches(IVisual element);
        IBrowser CreateBrowser(IVisual element);
    }

    /// <summary>
    /// Element search and positions over one window's visual tree (WinForms or WPF).
    /// </summary>
    internal interface IFrameworkTools
    {
        IntPtr ToolsWindow { get; }
        IVisual FindElementFromPoint(System.Windows.Point pt, Func<IVisual, bool> matchFunc);
        IVisual FindElementFromFocus(Func<IVisual, bool> matchFunc);
        IVisual FindElement(Func<IVisual, bool> matchFunc);
        System.Windows.Rect? GetTopmostWindowPosition(IVisual element);
        System.Windows.Rect? GetElementPosition(IVisual element);
    }

    /// <summary>
    /// An entry of RequestHandler's map: one of the two callback kinds below.
    /// </summary>
    internal interface IRequest
    {
    }

    /// <summary>
    /// A request the host answers without a browser.
    /// </summary>
    internal interface CallbackRequestBase
    {
        Task<RequestResult<BaseResponse>> Process(InputMessage inputMessage);
    }

    /// <summary>
    /// A request answered for the browser named by the message.
    /// </summary>
    internal interface CallbackRequestWithBrowserBase
    {
        Task<RequestResult<BaseResponse>> Process(IBrowser browser, InputMessage inputMessage);
    }

    internal interface IPipe
    {
        bool IsMessageComplete { get; }
        int Read(byte[] buffer, int offset, int count);
        void Write(byte[] buffer, int offset, int count);
    }

    internal interface IServerPipe : IPipe, IDisposable
    {
        void WaitForConnection();
        void Disconnect();
    }

    internal interface IServerPipeFactory
    {
        IServerPipe Create(string endpointName);
    }

    /// <summary>
    /// Outcome of a request on the host side, sent to the client as an int in
    /// EmbeddedBrowserResponse.resultCode.
    /// </summary>
    internal enum RequestResultCode
    {
        Success = 0,
        Fail,
        InputErrorJsonParse,
        InputErrorMessageIdNotImplemented,
        CouldNotFindBrowser,
        ScriptToExecuteIsInvalid,
        ScriptEvalMethodNotFound,
        ScriptEvalMethodFailed,
        ScriptEvalTimeout,
        CouldNotExtractScriptResultFromTask,
        ScriptExecutionFailed,
        InvalidScriptResultJson,
        ScriptBrowserPositionDataFailed,
        RequestRepeatJsonParseError,
    }

    internal enum FindBrowserResultCode
    {
        Success = 0,
        Fail,
        AppNotCompatible,
        BrowserNotFound,
    }
}
