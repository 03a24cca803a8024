/*
 * Returns the browser data as a CComBSTR that starts out default-constructed.
 */
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserGetBrowserDataResponse : BaseHResultResponse
    {
        public CComBSTR BrowserData { get; set; } = new();
    }
}
