/*
 * Reads an HTML attribute of an embedded browser, first straight from browser properties and, when
 * that gives no answer, by running the request as a script in the page. GetAttributeResult carries
 * either a failure code or a value. Handle tries GetBrowserAttributeNoInjection only for requests
 * aimed at the whole tab and falls back to HandleTyped on any non-success. WebWidgetMatcher also
 * calls GetBrowserAttributeNoInjection to fill title and url before matching.
 */
using System.Threading.Tasks;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.WebAppDotNetHook
{
    /// <summary>
    /// Holds either a failure code with a null value, or Success with a value; the private
    /// constructor leaves callers only those two forms.
    /// </summary>
    class GetAttributeResult
    {
        public readonly RequestResultCode   Status;
        public readonly string              AttributeValue;

        public GetAttributeResult(RequestResultCode s)
            : this(s, null)
        {

        }
        public GetAttributeResult(string value)
            : this(RequestResultCode.Success, value)
        {
        }
        GetAttributeResult(RequestResultCode s, string value)
        {
            Status = s;
            AttributeValue = value;
        }
    }

    static class GetHtmlAttributeHandler
    {
        public static async Task<RequestResult<GetAttributeResponse>> Handle(HandlerWithBrowserArgs<GetAttributeRequest> args)
        {
            // Only whole-tab requests try the direct read; any failure from it, including an
            // unsupported attribute name, falls through to running the request as a script.
            if (RequestHandler.IsTargetingBrowserTab(args.Request))
            {
                WebAppLogger.Info($"{nameof(GetHtmlAttributeHandler)}.{nameof(Handle)} - getting attribute={args.Request.AttrName}");
                GetAttributeResult result = GetBrowserAttributeNoInjection(args.Browser, args.Request.AttrName);

                if (result.Status == RequestResultCode.Success)
                {
                    WebAppLogger.Info($"{nameof(GetHtmlAttributeHandler)}.{nameof(Handle)} - got attribute without injection.");
                    return new RequestResult<GetAttributeResponse>(new GetAttributeResponse(result.AttributeValue));
                }
            }

            return await args.Browser.HandleTyped<GetAttributeResponse>(args.InputMessage);
        }

        public static GetAttributeResult GetBrowserAttributeNoInjection(IBrowser browser, string attrName)
        {
            RequestResultCode result;
            bool isLoading;

            // IsLoading is read first because title and url are accepted only once loading has
            // finished, and readystate comes from it alone; if it fails, that code is returned.
            result = browser.IsLoading(out isLoading);
            if (result != RequestResultCode.Success)
            {
                WebAppLogger.Warning($"{nameof(GetHtmlAttributeHandler)}.{nameof(GetBrowserAttributeNoInjection)} - could not get {nameof(IBrowser.IsLoading)} property, skipping.");
                return new GetAttributeResult(result);
            }

            // Lowercasing makes matching case-insensitive, so "Title" or "URL" also match; a null
            // attrName throws here.
            attrName = attrName.ToLower();
            if (attrName == "pagetitle" || attrName == "title")
            {
                if (!isLoading)
                {
                    string title;
                    if (browser.GetTitle(out title) == RequestResultCode.Success)
                    {
                        if (!string.IsNullOrEmpty(title))
                        {
                            return new GetAttributeResult(title);
                        }
                    }
                }
            }
            else if (attrName == "url")
            {
                if (!isLoading)
                {
                    string url;
                    if (browser.GetURL(out url) == RequestResultCode.Success)
                    {
                        if (!string.IsNullOrEmpty(url))
                            return new GetAttributeResult(url);
                    }
                }
            }
            else if (attrName == "readystate")
            {
                // readystate never needs page content: "0" while loading, "1" otherwise.
                return new GetAttributeResult(isLoading ? "0" : "1");
            }

            // Unknown names, a page still loading, or an empty title or url all end here as Fail.
            return new GetAttributeResult(RequestResultCode.Fail);
        }
    }
}
