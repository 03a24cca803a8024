/*
 * Routes JSON driver requests through a chain of contexts that grows at each step. Dispatch parses
 * the JSON, and DispatchBaseRequest attaches the running browser. DispatchBrowserRequest either
 * handles browser-level messages or resolves the tab. DispatchPageRequest either handles
 * page-level messages or resolves the frame, and every other message is sent as raw JSON to that
 * frame's browser driver. Each stage returns a JSON string, or null on failure. Handlers elsewhere
 * in the class feed nested requests back into this chain through SendRequestToContent or
 * ReDispatch, and push their own request straight to the frame through ForwardRequestToContent.
 * Metadata flags on a request merge redirect permissions or window position data into the JSON
 * before it is handled.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Contracts.RequestDispatcher;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Utils;

using UiPath.Driver.Logging.Shared;
using Log = UiPath.Driver.Logging.Shared.Log;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content : IRequestDispatcher
{
    /// <summary>
    /// The browser instance is looked up through this starter on every dispatch. No browser
    /// reference is kept between requests.
    /// </summary>
    public IBrowserStarter BrowserStarter { get; }

    public Handlers_Content(IBrowserStarter browserStarter)
    {
        BrowserStarter = browserStarter;
    }

    /// <summary>
    /// Returns true only when CustomId parses to element data that marks a tab. An unparsable
    /// CustomId gives false. A frame id that differs from the parsed one is logged but does not
    /// change the result.
    /// </summary>
    bool IsTabRequest<REQ>(REQ req) where REQ : BaseRequest
    {
        var elemData = req.CustomId.TryParseCustomId();
        if (elemData == null)
            return false;

        if (req.FrameId != elemData.FrameId)
            Log.Error($"Inconsistent frame id: req.FrameId={req.FrameId} doesn't match elem.FrameId={elemData.FrameId}) for a req of type {typeof(REQ).Name}");

        return elemData.IsTabRequest();
    }

    /// <summary>
    /// Merges a RedirectPermissions object, built with both of its flags set to true, into the
    /// outgoing JSON.
    /// </summary>
    void AddRedirectPermissionsToRequest(RequestJObject request)
    {
        var permissions = new RedirectPermissions(true, true);
        request.MergeObject(permissions);
    }

    /// <summary>
    /// Returns false when the browser cannot give window position data for the page.
    /// DispatchPageRequest then stops and answers null, so a request that needs position data is
    /// never sent without it.
    /// </summary>
    async Task<bool> AddPositionDataToRequest(RequestJObject request, IPage page)
    {
        var posDataTemp = await page.ContainingBrowser.GetPagePositionalData(page);
        if (posDataTemp == null)
        {
            Log.Error($"Cannot get browser window position data for tab id {page.ID}");
            return false;
        }

        // On .NET, macOS reports PlatformID.Unix, so the explicit IsMacOS check runs first;
        // without it a Mac would be mapped to Linux.
        var platformOs = OperatingSystem.IsMacOS() ? PlatformOs.Mac : Environment.OSVersion.Platform switch
        {
            PlatformID.Win32NT => PlatformOs.Windows,
            PlatformID.Unix => PlatformOs.Linux,
            PlatformID.MacOSX => PlatformOs.Mac,
            _ => PlatformOs.Windows, // Defaulting to Windows for other cases
        };

        var posData = new PositionData(posDataTemp.WindowLeft, posDataTemp.WindowTop, posDataTemp.PageRenderOfsX, posDataTemp.PageRenderOfsY, posDataTemp.PageZoom, platformOs);
        request.MergeObject(posData);

        return true;
    }

    /// <summary>
    /// The generic context carries only BaseRequest fields, so the original JSON is deserialized
    /// again into the concrete request type. The handler's typed response is then serialized back
    /// to a string, and a null response becomes null.
    /// </summary>
    async Task<string> HandleRequestToBrowser<REQ, RES>(Func<BrowserRequestContext<REQ>, Task<RES>> handler, BrowserRequestContext<BaseRequest> genericCtx)
        where REQ : BaseRequest
        where RES : BaseResponse
    {
        var req = genericCtx.RequestJObject.ToObject<REQ>();
        if (req == null)
        {
            Log.Error("Cannot deserialize request to type " + typeof(REQ).Name);
            return null;
        }

        // The same RequestJObject is passed on, so anything already merged into it, such as
        // redirect permissions, stays visible to the handler.
        var ctx = new BrowserRequestContext<REQ>(genericCtx.RequestJObject, req, genericCtx.Browser);

        var handlerRes = await handler(ctx);
        string response = handlerRes?.ObjectToString();

        return response;
    }

    /// <summary>
    /// The page-level counterpart of HandleRequestToBrowser. The typed context also keeps the page
    /// that DispatchBrowserRequest resolved.
    /// </summary>
    async Task<string> HandleRequestToPage<REQ, RES>(Func<PageRequestContext<REQ>, Task<RES>> handler, PageRequestContext<BaseRequest> genericCtx)
        where REQ : BaseRequest
        where RES : BaseResponse
    {
        var req = genericCtx.RequestJObject.ToObject<REQ>();
        if (req == null)
        {
            Log.Error("Cannot deserialize request to type " + typeof(REQ).Name);
            return null;
        }

        var ctx = new PageRequestContext<REQ>(genericCtx.RequestJObject, req, genericCtx.Browser, genericCtx.Page);

        var handlerRes = await handler(ctx);
        string response = handlerRes?.ObjectToString();

        return response;
    }

    /// <summary>
    /// Runs a nested request through DispatchRequestInternal rather than Dispatch. Begin and end
    /// logging, the exception catch and the DoNotWaitForReply handling are therefore skipped, and
    /// exceptions reach the caller. A null reply becomes default(RES).
    /// </summary>
    async Task<RES> SendRequestToContent<REQ, RES>(REQ request) where REQ : BaseRequest where RES : BaseResponse
    {
        var jRequest = RequestJObject.FromObject(request);
        if (jRequest == null)
        {
            Log.Error("Failed to create RequestJObject from " + typeof(REQ).Name);
            return default(RES);
        }

        var res = await DispatchRequestInternal(jRequest, request);
        return res == null ? default(RES) : Json.StringToObject<RES>(res);
    }

    /// <summary>
    /// Wraps the request in the base context and starts the chain at DispatchBaseRequest. Dispatch
    /// and SendRequestToContent both share this path.
    /// </summary>
    async Task<string> DispatchRequestInternal(RequestJObject requestJObject, BaseRequest baseRequest)
    {
        var baseReqCtx = new BaseRequestContext<BaseRequest>(requestJObject, baseRequest);
        var resJson = await DispatchBaseRequest(baseReqCtx);
        return resJson;
    }

    /// <summary>
    /// Redirect permissions are merged before the browser lookup. Without a running browser, the
    /// request ends here with null.
    /// </summary>
    async Task<string> DispatchBaseRequest(BaseRequestContext<BaseRequest> baseCtx)
    {
        // check metadata flags
        if (baseCtx.Request.MetadataFlags.HasFlag(MetadataFlags.NeedsRedirectPermissions))
            AddRedirectPermissionsToRequest(baseCtx.RequestJObject);

        var browserInstance = BrowserStarter.GetBrowserInstance();
        if (browserInstance == null)
        {
            Log.Error("Browser not running");
            return null;
        }

        var browserCtx = new BrowserRequestContext<BaseRequest>(baseCtx.RequestJObject, baseCtx.Request, browserInstance);
        return await DispatchBrowserRequest(browserCtx);
    }

    async Task<string> DispatchBrowserRequest(BrowserRequestContext<BaseRequest> browserCtx)
    {
        // These messages work on the browser as a whole and need no tab, so they are handled
        // before any page lookup.
        switch (browserCtx.Request.Id)
        {
            case Code.Shared.BrowserNative.ENativeMessage.FindBrowserTab:
                return await HandleRequestToBrowser<FindBrowserTabRequest, FindBrowserTabResponse>(FindBrowserTab, browserCtx);

            case Code.Shared.BrowserNative.ENativeMessage.FindBrowserTabs:
                return await HandleRequestToBrowser<FindBrowserTabsRequest, FindBrowserTabsResponse>(FindBrowserTabs, browserCtx);

            case Code.Shared.BrowserNative.ENativeMessage.GetTabCount:
                return await HandleRequestToBrowser<GetTabCountRequest, GetTabCountResponse>(GetTabCount, browserCtx);

            case Code.Shared.BrowserNative.ENativeMessage.OpenTab:
                return await HandleRequestToBrowser<OpenTabRequest, OpenTabResponse>(OpenTab, browserCtx);

            case Code.Shared.BrowserNative.ENativeMessage.IsAllowedFileSchemeAccess:
                return await HandleRequestToBrowser<IsAllowedFileSchemeAccessRequest, IsAllowedFileSchemeAccessResponse>(IsAllowedFileSchemeAccess, browserCtx);
        }

        // Every other message needs a page, found by TabId cast to int. An unknown tab ends the
        // request with null.
        var page = browserCtx.Browser.GetPageByID((int)browserCtx.Request.TabId);
        if (page == null)
        {
            Log.Error($"Cannot find page with id {browserCtx.Request.TabId}");
            return null;
        }

        var pageCtx = new PageRequestContext<BaseRequest>(browserCtx.RequestJObject, browserCtx.Request, browserCtx.Browser, page);
        return await DispatchPageRequest(pageCtx);
    }

    async Task<string> DispatchPageRequest(PageRequestContext<BaseRequest> pageCtx)
    {
        // Position data is merged before the switch, so both the local page handlers and the
        // requests forwarded to the driver receive it.
        if (pageCtx.Request.MetadataFlags.HasFlag(MetadataFlags.NeedsPositionData))
        {
            if (!await AddPositionDataToRequest(pageCtx.RequestJObject, pageCtx.Page))
                return null;
        }

        // These page-level messages have local handlers. Several of them forward to the content
        // themselves when they cannot answer locally.
        switch (pageCtx.Request.Id)
        {
            case Code.Shared.BrowserNative.ENativeMessage.ClickHtmlElem:
                return await HandleRequestToPage<ClickHtmlElemRequest, ClickHtmlElemResponse>(ClickHtmlElem, pageCtx);

            case Code.Shared.BrowserNative.ENativeMessage.MouseWheelDebugger:
                return await HandleRequestToPage<MouseWheelDebuggerRequest, MouseWheelDebuggerResponse>(MouseWheelDebugger, pageCtx);

            case Code.Shared.BrowserNative.ENativeMessage.CloseBrowserTab:
                return await HandleRequestToPage<CloseBrowserTabRequest, CloseBrowserTabResponse>(CloseBrowserTab, pageCtx);

            case Code.Shared.BrowserNative.ENativeMessage.IsBrowserTabActive:
                return await HandleRequestToPage<IsBrowserTabActiveRequest, IsBrowserTabActiveResponse>(IsBrowserTabActive, pageCtx);

            case Code.Shared.BrowserNative.ENativeMessage.IsHtmlElemValid:
                return await HandleRequestToPage<IsHtmlElemValidRequest, IsHtmlElemValidResponse>(IsHtmlElemValid, pageCtx);

            case Code.Shared.BrowserNative.ENativeMessage.NavigationCommand:
                return await HandleRequestToPage<NavigationCommandRequest, NavigationCommandResponse>(NavigationCommand, pageCtx);

            case Code.Shared.BrowserNative.ENativeMessage.WriteTextHtmlElem:
                return await HandleRequestToPage<WriteTextHtmlElemRequest, WriteTextHtmlElemResponse>(WriteTextHtmlElem, pageCtx);

            case Code.Shared.BrowserNative.ENativeMessage.GetHtmlAttribute:
                return await HandleRequestToPage<GetHtmlAttributeRequest, GetHtmlAttributeResponse>(GetHtmlAttribute, pageCtx);
                
            case Code.Shared.BrowserNative.ENativeMessage.GetAttributeForElements:
                return await HandleRequestToPage<GetAttributeForElementsRequest, GetAttributeForElementsResponse>(GetAttributeForElements, pageCtx);
               
            case Code.Shared.BrowserNative.ENativeMessage.GetHtmlValueForElements:
                return await HandleRequestToPage<GetHtmlValueForElementsRequest, GetHtmlValueForElementsResponse>(GetHtmlValueForElements, pageCtx);

            case Code.Shared.BrowserNative.ENativeMessage.GetRectangleForElements:
                return await HandleRequestToPage<GetRectangleForElementsRequest, GetRectangleForElementsResponse>(GetRectangleForElements, pageCtx);
        }

        // Any message not matched above goes to the frame's browser driver, with the frame found
        // by FrameId cast to int.
        var frame = pageCtx.Page.GetFrameByID((int)pageCtx.Request.FrameId);
        if (frame == null)
        {
            Log.Error($"Cannot find frame with id {pageCtx.Request.FrameId}");
            return null;
        }

        // reuse the request from the page
        var frameCtx = new FrameRequestContext<BaseRequest>(pageCtx.RequestJObject, pageCtx.Request, pageCtx.Browser, pageCtx.Page, frame);
        return await DispatchFrameRequest(frameCtx);
    }

    async Task<string> DispatchFrameRequest<REQ>(FrameRequestContext<REQ> frameCtx) where REQ : BaseRequest
        => await CallBrowserDriver(frameCtx);

    /// <summary>
    /// Resolves the frame for a page-level context so that page handlers can forward their own
    /// request unchanged. An unknown frame gives null.
    /// </summary>
    async Task<string> CallBrowserDriver<REQ>(PageRequestContext<REQ> pageCtx) where REQ : BaseRequest
    {
        var frame = pageCtx.Page.GetFrameByID((int)pageCtx.Request.FrameId);
        if (frame == null)
        {
            Log.Error($"Cannot find frame with id {pageCtx.Request.FrameId}");
            return null;
        }

        var frameCtx = new FrameRequestContext<BaseRequest>(pageCtx.RequestJObject, pageCtx.Request, pageCtx.Browser, pageCtx.Page, frame);
        return await CallBrowserDriver(frameCtx);
    }

    /// <summary>
    /// Sends the JSON with the request's Timeout cast to uint. The driver's Response is returned
    /// only when the result counts as success with a response; any other result is logged and gives
    /// null.
    /// </summary>
    async Task<string> CallBrowserDriver<REQ>(FrameRequestContext<REQ> frameCtx) where REQ : BaseRequest
    {
        var baseReq = frameCtx.Request;
        var extErrorResult = await frameCtx.Frame.CallBrowserDriver(frameCtx.RequestJObject.JSON, (uint)baseReq.Timeout);
        if (!extErrorResult.IsSuccessWithResponse())
        {
            Log.Error($"Failed to call browser driver for request {baseReq.Id}, result: {extErrorResult}");
            return null;
        }
        return extErrorResult.Response;
    }

    /// <summary>
    /// Forwards the handler's own request to the content and deserializes the reply. A driver
    /// failure gives null rather than a failed response object.
    /// </summary>
    async Task<RES> ForwardRequestToContent<REQ, RES>(PageRequestContext<REQ> pageCtx) where REQ : BaseRequest where RES : class
    {
        var resJson = await CallBrowserDriver(pageCtx);
        return resJson == null ? null : Json.StringToObject<RES>(resJson);
    }

    async Task<RES> ForwardRequestToContent<REQ, RES>(FrameRequestContext<REQ> frameCtx) where REQ : BaseRequest where RES : class
    {
        var resJson = await CallBrowserDriver(frameCtx);
        return resJson == null ? null : Json.StringToObject<RES>(resJson);
    }

    /// <summary>
    /// Public entry point that takes a raw JSON request and returns the JSON reply. It returns null
    /// when parsing fails, dispatch fails or throws, or no reply is wanted.
    /// </summary>
    public async Task<string> Dispatch(string requestJson)
    {
        var requestJObject = RequestJObject.FromJSON(requestJson);
        if (requestJObject == null)
        {
            Log.Error("Failed to create RequestJObject from request JSON");
            return null;
        }

        var baseRequest = requestJObject.BaseRequest;
        if (baseRequest == null)
        {
            Log.Error("Failed to deserialize request as BaseRequest");
            return null;
        }

        var msgId = baseRequest.Id;

        // With LogExtra set, the full request and response JSON are logged; otherwise only the
        // message id is.
        if (CdpBridgeEnvironment.LogExtra)
            LogUtils.LogExtra($"Begin dispatching driver request {msgId}: {requestJson}");
        else
            Log.Info($"Begin dispatching driver request {msgId}");

        string response = null;
        // Exceptions from any stage are traced here. The response stays null, so the caller gets
        // null rather than an exception.
        try
        {
            response = await DispatchRequestInternal(requestJObject, baseRequest);

            if (CdpBridgeEnvironment.LogExtra)
                LogUtils.LogExtra($"End dispatching driver request {msgId}: {response}");
            else
                Log.Info($"End dispatching driver request {msgId}");
        }
        catch (Exception ex)
        {
            ex.Trace($"Error processing browser driver request {msgId}");
        }

        // The request has already been processed in full. DoNotWaitForReply only discards the
        // reply.
        if (baseRequest.MetadataFlags.HasFlag(MetadataFlags.DoNotWaitForReply))
            return null;

        return response;
    }

    /// <summary>
    /// Sends a new request through the full public Dispatch path, with its logging, exception catch
    /// and DoNotWaitForReply handling. A null reply is passed on as an empty string. Exceptions
    /// from serializing or parsing are logged here, and default(RES) is returned.
    /// </summary>
    async Task<RES> ReDispatch<REQ, RES>(REQ req)
        where REQ : BaseRequest
        where RES : BaseResponse
    {
        try
        {
            var reqJson = req.ObjectToString();
            var resJson = await Dispatch(reqJson);
            return (resJson ?? "").StringToObject<RES>();
        }
        catch (Exception ex)
        {
            Log.Error($"ReDispatch exception for request with id '{req.Id}' from tab {req.TabId}: {ex.Message}\n\n{ex.StackTrace}");
            return default(RES);
        }
    }
}
