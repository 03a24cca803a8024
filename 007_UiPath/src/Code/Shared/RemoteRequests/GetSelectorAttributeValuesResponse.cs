/*
 * Returns the attribute values in an AttrValueConstMap on BaseRemoteResponse.
 */
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class GetSelectorAttributeValuesResponse : BaseRemoteResponse
    {
        public AttrValueConstMap AttrMap { get; set; } = new();
    }
}
