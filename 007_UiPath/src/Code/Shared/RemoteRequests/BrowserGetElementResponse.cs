/*
 * Adds a long HResult to the element data from BaseValidElementDataResponse.
 */
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserGetElementResponse : BaseValidElementDataResponse
    {
        public long HResult { get; set; }
    }
}
