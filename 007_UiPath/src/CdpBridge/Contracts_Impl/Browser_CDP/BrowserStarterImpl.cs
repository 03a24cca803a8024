/*
 * Starts a Chrome or Chromium Edge browser and keeps the first one that starts successfully for
 * reuse. Start filters by browser type and passes supported types to StartInternal. StartInternal
 * launches a browser through BrowserImpl.StartBrowser when none is cached, or opens another window
 * through BrowserImpl.OpenNewBrowserWindow when one is. GetBrowserInstance returns the cached
 * browser, which is null until a start has succeeded.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP
{
    internal class BrowserStarterImpl : IBrowserStarter
    {
        /// <summary>
        /// Set only after a launch returns Success with a non-null browser, and never reset here,
        /// so every later start opens a window instead of launching.
        /// </summary>
        private BrowserImpl _browserInstance;
        public async Task<IBrowserStarter.StartBrowserResult> Start(StartBrowserOptions options, CancellationToken cancellationToken)
        {
            switch (options.BrowserType)
            {
                case UiPath.Code.Shared.BrowserDefines.BrowserType.ChromiumEdge:
                case UiPath.Code.Shared.BrowserDefines.BrowserType.Chrome:
                    return await StartInternal(options, cancellationToken);
                // Any other browser type is logged and answered with UnsupportedBrowserType,
                // leaving the cached instance untouched.
                default:
                    UiPath.Driver.Logging.Shared.Log.Error($"Browser type {options.BrowserType} not supported");
                    return new IBrowserStarter.StartBrowserResult(UiPath.Code.Shared.NativeHostRequests.StartBrowserRetCode.UnsupportedBrowserType);
            }

        }

        private async Task<IBrowserStarter.StartBrowserResult> StartInternal(StartBrowserOptions options, CancellationToken cancellationToken)
        {
            if (_browserInstance == null)
            {
                BrowserImpl.StartBrowserResult result = await BrowserImpl.StartBrowser(options, cancellationToken);
                if (result.RetCode != UiPath.Code.Shared.NativeHostRequests.StartBrowserRetCode.Success)
                    return new IBrowserStarter.StartBrowserResult(result.RetCode);
                // Success with no browser is reported as Failed, so the cache stays empty and the
                // next call tries a full launch again.
                if (result.Browser == null)
                {
                    UiPath.Driver.Logging.Shared.Log.Error("BrowserImpl.StartBrowser failed, result.Browser is null");
                    return new IBrowserStarter.StartBrowserResult(UiPath.Code.Shared.NativeHostRequests.StartBrowserRetCode.Failed);
                }
                _browserInstance = result.Browser;
                return new IBrowserStarter.StartBrowserResult(UiPath.Code.Shared.NativeHostRequests.StartBrowserRetCode.Success, result.Browser);
            }
            else
            {
                var retCode = await BrowserImpl.OpenNewBrowserWindow(options, cancellationToken);
                if (retCode != UiPath.Code.Shared.NativeHostRequests.StartBrowserRetCode.Success)
                    return new IBrowserStarter.StartBrowserResult(retCode);
                return new IBrowserStarter.StartBrowserResult(UiPath.Code.Shared.NativeHostRequests.StartBrowserRetCode.Success, _browserInstance);
                    
            }
        }

        public IBrowser GetBrowserInstance()
        {
            return _browserInstance;
        }
    }
}
