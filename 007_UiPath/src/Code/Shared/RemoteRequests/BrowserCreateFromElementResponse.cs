/*
 * Returns the new browser id and its window handle, which starts as a default-constructed HWND.
 */
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserCreateFromElementResponse : BaseHResultResponse
    {
        public uint BrowserId { get; set; }
        public HWND HBrowserWnd { get; set; } = new();
    }
}
