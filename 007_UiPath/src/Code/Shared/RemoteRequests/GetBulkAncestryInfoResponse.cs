/*
 * Returns a list of RemoteAncestryResponse entries for a bulk ancestry request, starting empty.
 */
using System.Collections.Generic;
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class GetBulkAncestryInfoResponse : BaseHResultResponse
    {
        public List<RemoteAncestryResponse> AncestryInfos { get; set; } = [];
    }
}
