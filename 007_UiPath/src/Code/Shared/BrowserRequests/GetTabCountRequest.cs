/*
 * Asks how many tabs the browser has; no payload, just the GetTabCount id, no metadata flags and a
 * 60000 timeout sent through BaseRequest.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Keep these attribute values equal to the base constructor arguments.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.GetTabCount)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class GetTabCountRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.GetTabCount;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const ulong         s_Timeout = 60000u;

        public GetTabCountRequest() : base(ENativeMessage.GetTabCount, MetadataFlags.None, 60000U) {}

    }
}
