/*
 * Returns the path in a CComBSTR property that is named BrowserData.
 */
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserGetBrowserExePathResponse : BaseHResultResponse
    {
        public CComBSTR BrowserData { get; set; } = new();
    }
}
