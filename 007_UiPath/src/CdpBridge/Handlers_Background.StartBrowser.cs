/*
 * Launches or reuses a browser on request and opens a starting tab. StartBrowserInternal snapshots
 * the existing pages, starts the browser through Services.IBrowserStarter, then polls with
 * WaitNewPage until a page id not in the snapshot appears. It navigates that page to the requested
 * URL and reports its tab custom id and the browser process id. One cancellation token bounds both
 * the start and the wait. The outer StartBrowser shuts the whole application down shortly after
 * any result other than Success.
 */
using Microsoft.Extensions.Logging;

using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Tools;
using UiPath.Code.Shared.BrowserRequests;
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.CdpBridge.Utils;
using static UiPath.CdpBridge.Services;
using UiPath.Driver.Logging.Shared;

#pragma warning disable SA1649 // File name should match first type name

namespace UiPath.CdpBridge
{
    internal partial class Handlers_Background
    {
        public async Task<StartBrowserResponse> StartBrowser(BaseRequestContext<StartBrowserRequest> ctx)
        {
            _ = new LogScope("B.StartBrowser");
            // Starting from Failed ensures the finally block schedules shutdown if
            // StartBrowserInternal throws. The exception itself still propagates to Dispatch,
            // which returns null.
            var res = new StartBrowserResponse { RetCode = StartBrowserRetCode.Failed};
            try
            {
                res = await StartBrowserInternal(ctx);
            }
            finally
            {
                if (res.RetCode != StartBrowserRetCode.Success)
                {
                    // The shutdown runs on a separate task and is not awaited, so the response is
                    // returned first. The 200 ms delay gives it time to be sent.
                    _ = Task.Run(async () =>
                    {
                        await Task.Delay(200); // give the response some time to reach the RD before killing the CDP Bridge by closing the browser
                        Log.Error("Closing CdpBridge application because StartBrowser failed");
                        SignalAppShutdown();
                    });
                }
            }
            return res;
        }

        private async Task<StartBrowserResponse> StartBrowserInternal(BaseRequestContext<StartBrowserRequest> ctx)
        {
            var request = ctx.Request;
            // A non-positive TimeoutMs falls back to a default. For example, 0 gives 10000 ms,
            // while 5000 gives 5000 ms.
            var timeout = 0 < request.TimeoutMs ? (int)request.TimeoutMs : 10000;
            var res = new StartBrowserResponse()
            {
                RetCode = StartBrowserRetCode.Failed
            };
            // The token fires once timeout has elapsed from this point. That time is shared by
            // Start and WaitNewPage, not given separately to each.
            using var cancellationToken = new CancellationTokenSource(timeout);

            var startBrowserOptions = new StartBrowserOptions(request.BrowserType, request.BrowserExePath, request.UserDataDir, request.ExtraArgs, request.Incognito, false);
            var browser = Services.IBrowserStarter.GetBrowserInstance();
            // The snapshot must be taken before Start, so that pages opened by the start count as
            // new. With no browser yet, the list is empty and the first page seen is treated as
            // new.
            IPage[] existingPages = browser != null ? (await browser.GetAllPages()) : new IPage[0];

            try
            {
                var startRes = await Services.IBrowserStarter.Start(startBrowserOptions, cancellationToken.Token);
                if(startRes.RetCode != StartBrowserRetCode.Success)
                {
                    // A non-success code from the starter is passed through as is, for example
                    // Timeout or Failed.
                    res.RetCode = startRes.RetCode;
                    return res;
                }
                if(startRes.Browser == null)
                {
                    Log.Error("IBrowserStarter.Start failed: browser is null");
                    return res;
                }
                browser = startRes.Browser;
            }
            catch (Exception ex)
            {
                ex.Trace("Failed to start new browser instance");
                return res;
            }

            // wait for new page to be created
            IPage newPage;
            try
            {
                // Exceptions from GetAllPages end up here. Cancellation of the delay does not,
                // because WaitNewPage turns it into a null result.
                newPage = await WaitNewPage(browser, existingPages, cancellationToken.Token);
            }
            catch (Exception ex)
            {
                ex.Trace("Failed to wait for new page");
                return res;
            }

            // A null page means the token fired before any new page appeared, so the reply reports
            // Timeout instead of Failed.
            if (newPage == null)
            {
                Log.Error($"Operation timed out after {request.TimeoutMs} ms");
                res.RetCode = StartBrowserRetCode.Timeout;
                return res;
            }

            // navigate to starting page
            try
            {
                // Navigation errors are only traced. The start still reports Success with this
                // tab's id.
                await newPage.GoTo(request.Url);
            }
            catch (Exception ex)
            {
                ex.Trace($"Error while navigating to '{request.Url}'");
            }

            res.RetCode = StartBrowserRetCode.Success;
            // Uses the same tab custom id format as GetActiveTabId, a JSON HtmlElementIdData
            // holding the page id.
            res.TabCustomId = Json.ObjectToString(new HtmlElementIdData(tabId: newPage.ID));
            res.BrowserPID = browser.BrowserProcessID;
            Log.Info($"B.StartBrowser: pid {browser.BrowserProcessID}, tab-custom-id {res.TabCustomId}, browser-pid {res.BrowserPID}");
            return res;
        }

        /// <summary>
        /// Polls once per second and returns the first page whose ID is absent from existingPages,
        /// in the order GetAllPages returns them. It returns null only when the token cancels the
        /// delay between polls.
        /// </summary>
        private async Task<IPage> WaitNewPage(IBrowser browser, IPage[] existingPages, CancellationToken cancellationToken)
        {
            while (true)
            {
                var pages = await browser.GetAllPages();
                foreach (var page in pages)
                {
                    // The IDs are compared one by one, so each poll costs roughly the page count
                    // times the snapshot size.
                    if (existingPages.FirstOrDefault(p => p.ID == page.ID) == null)
                    {
                        return page;
                    }
                }
                try
                {
                    await Task.Delay(1000, cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    return null;
                }
            }
        }
    }
}
