/*
 * Returns the viewport bounds as a CRect, default-constructed until it is filled.
 */
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserGetViewportRegionResponse : BaseHResultResponse
    {
        public CRect Bounds { get; set; } = new();
    }
}
