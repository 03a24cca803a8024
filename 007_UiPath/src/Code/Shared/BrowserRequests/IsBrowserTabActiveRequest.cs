/*
 * Asks whether the browser tab is active; no payload, just the IsBrowserTabActive id, no metadata
 * flags and a 60000 timeout sent through BaseRequest.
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
    [CppConstructorValue("Id", ENativeMessage.IsBrowserTabActive)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class IsBrowserTabActiveRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.IsBrowserTabActive;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const ulong         s_Timeout = 60000u;

        public IsBrowserTabActiveRequest() : base(ENativeMessage.IsBrowserTabActive, MetadataFlags.None, 60000U) {}
    }
}
