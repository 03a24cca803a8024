/*
 * Returns one AncestryInfo value, default-constructed until the reply fills it in.
 */
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class GetAncestryInfoResponse : BaseHResultResponse
    {
        public AncestryInfo AncestryInfo { get; set; } = new();
    }
}
