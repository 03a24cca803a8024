/*
 * Requests an HTML parent and receives its custom id in parentCustomId. GetParentRequest and
 * GetParentResponse derive from the Html-named classes without adding members, so both requests
 * send ENativeMessage.GetParent.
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
    [CppConstructorValue("Id", ENativeMessage.GetParent)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class GetHtmlParentRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.GetParent;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const UInt64 s_Timeout = 60000UL;

        public GetHtmlParentRequest() :
            base(ENativeMessage.GetParent, MetadataFlags.None, 60000UL)
        {
        }
    }

    internal class GetParentRequest : GetHtmlParentRequest
    {
        public GetParentRequest() :
            base()
        {
        }
    }

    internal class GetHtmlParentResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        [JsonPropertyName("parentCustomId")]
        public string ParentCustomId { get; set; } = String.Empty;

        public GetHtmlParentResponse() :
            base()
        {
        }
    }

    internal class GetParentResponse : GetHtmlParentResponse
    {
        public GetParentResponse() :
            base()
        {
        }
    }
}
