/*
 * Batches several ancestry lookups into one request, one RemoteAncestryData entry each, sent on
 * BaseRemoteRequest.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Collections.Generic;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetBulkAncestryInfo)]
    internal class GetBulkAncestryInfoRequest : BaseRemoteRequest
    {
        public List<RemoteAncestryData> RemoteAncestryRequests { get; set; } = [];
    }
}
