/*
 * Asks which browser window holds a tab and gets back the window id as a double. The request
 * defines no payload, and the response's WindowId stays at 0 until set.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserNative;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using TypeMapping = UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMappingAttribute;
using System;


namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// These attribute values must stay equal to the constants and the base constructor arguments
    /// below.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.GetWindowIdForTabId)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class GetWindowIdForTabIdRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.GetWindowIdForTabId;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const UInt64 s_Timeout = 60000UL;

        public GetWindowIdForTabIdRequest() :
            base(ENativeMessage.GetWindowIdForTabId, MetadataFlags.None, 60000UL)
        {
        }
    }

    internal class GetWindowIdForTabIdResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("windowId")]
        public double WindowId { get; set; }

        public GetWindowIdForTabIdResponse() : base()
        {
        }
    }
}
