/*
 * Requests ancestry information for an element, relative to an ancestor id and shaped by options,
 * under the GetAncestryInfo id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetAncestryInfo)]
    internal class GetAncestryInfoRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// An unsigned id of the ancestor to measure from; it is zero unless set.
        /// </summary>
        public uint RelativeAncestorId { get; set; }
        public AncestryInfoOptions AncestryInfoOptions { get; set; } = new(); 
    }
}
