/*
 * Asks for a frame's parent and returns it as parentFrameCustomId, while the request itself
 * carries no payload fields. The property name comes from System.Text.Json's JsonPropertyName even
 * though Newtonsoft.Json is also imported.
 */
using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserNative;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using TypeMapping = UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMappingAttribute;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.GetFrameParent)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class GetFrameParentRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.GetFrameParent;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const UInt64 s_Timeout = 60000UL;

        public GetFrameParentRequest() :
            base(ENativeMessage.GetFrameParent, MetadataFlags.None, 60000UL)
        {
        }
    }

    internal class GetFrameParentResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Starts as an empty string, so the property is never null on a new instance.
        /// </summary>
        [JsonPropertyName("parentFrameCustomId")]
        public string ParentFrameCustomId { get; set; } = String.Empty;

        public GetFrameParentResponse() :
            base()
        {
        }
    }
}
