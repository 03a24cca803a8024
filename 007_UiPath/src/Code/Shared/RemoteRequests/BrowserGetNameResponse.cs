/*
 * Returns a BrowserName value that defaults to UI_BROWSER_NAME_CHROME until the reply sets it.
 */
using UiPath.Code.Shared.BrowserDefines;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserGetNameResponse : BaseHResultResponse
    {
        public BrowserName BrowserName { get; set; } = BrowserName.UI_BROWSER_NAME_CHROME;
    }
}
