/*
 * Opens a new page, in a new window when requested, and navigates it to the given URL. The
 * response returns a custom id built from the new page's id.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<OpenTabResponse> OpenTab(BrowserRequestContext<OpenTabRequest> ctx)
    {
        var req = ctx.Request;
        using var logScope = new LogScope($"C.OpenTab url: {req.Url}, incognito: {req.Incognito}, closeStartTab: {req.CloseStartTab}, newWindow: {req.NewWindow}");

        // A default-constructed response is returned for unsupported options, without any success
        // code being set.
        var res = new OpenTabResponse();

        if (req.Incognito)
        {
            Log.Error($"C.OpenTab: OpenTab with Incognito mode is not supported yet.");
            return res;
        }

        if (req.CloseStartTab)
        {
            Log.Error($"C.OpenTab: OpenTab with CloseStartTab is not supported yet.");
            return res;
        }

        var page = await ctx.Browser.NewPage(req.NewWindow);
        // Navigation errors are only traced. The tab stays open and is still reported as a success
        // with its id.
        try
        {
            await page.GoTo(req.Url);
        }
        catch (Exception ex)
        {
            ex.Trace($"Error while navigating to '{req.Url}'");
        }

        res.RetCode = RequestRetCode.Success;
        res.NewTabCustomId = new HtmlElementIdData(page.ID).ObjectToString();
        return res;
    }
}
