/*
 * Carries out navigation commands on a page. The reload, activate, isready and home commands are
 * handled locally through the page object; any other command is forwarded to the frame's content.
 */
using UiPath.Code.Shared.BrowserRequests;
using UiPath.Driver.Logging.Shared;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Utils;

namespace UiPath.CdpBridge;

internal partial class Handlers_Content
{
    public async Task<NavigationCommandResponse> NavigationCommand(PageRequestContext<NavigationCommandRequest> ctx)
    {
        var req = ctx.Request;
        using var logScope = new LogScope($"C.NavigationCommand: {req.Command} tab {req.TabId} (activate window: {req.ActivateWindow})");

        var page = ctx.Page;
        // Activation is requested before any command, so an "activate" command with ActivateWindow
        // set calls Activate twice.
        if (req.ActivateWindow)
            await page.Activate();

        NavigationCommandResponse response = null;
        // Command names are compared exactly, so case matters; "Reload" would be forwarded to the
        // content.
        if (req.Command == "reload")
        {
            await page.Reload();
            response = new NavigationCommandResponse { RetCode = RequestRetCode.Success };
        }
        else if (req.Command == "activate")
        {
            await page.Activate();
            response = new NavigationCommandResponse { RetCode = RequestRetCode.Success };
        }
        else if (req.Command == "isready")
        {
            // Reaching this point means the page was resolved by the dispatcher, and that alone is
            // answered as ready.
            response = new NavigationCommandResponse { RetCode = RequestRetCode.Success };
        }
        else if (req.Command == "home")
        {
            // "home" navigates to a fixed address, and GoTo's boolean result decides whether the
            // response reports success or failure.
            var navRes = await page.GoTo("http://www.google.com");
            response = new NavigationCommandResponse { RetCode = navRes switch { true => RequestRetCode.Success, false => RequestRetCode.Fail } };
        }
        else
        {
            response = await ForwardRequestToContent<NavigationCommandRequest, NavigationCommandResponse>(ctx);
        }

        return response;
    }
}
