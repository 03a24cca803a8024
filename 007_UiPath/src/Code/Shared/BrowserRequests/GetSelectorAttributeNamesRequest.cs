/*
 * Requests the names of the selector attributes; it carries no payload and passes the
 * GetSelectorAttributeNames id, no metadata flags and a timeout of 60000 to BaseRequest.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// These attributes restate the base constructor arguments and must be changed along with them.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.GetSelectorAttributeNames)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class GetSelectorAttributeNamesRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.GetSelectorAttributeNames;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const ulong  s_Timeout = 60000u;

        public GetSelectorAttributeNamesRequest() : base(ENativeMessage.GetSelectorAttributeNames, MetadataFlags.None, 60000U) {}

    }
}
