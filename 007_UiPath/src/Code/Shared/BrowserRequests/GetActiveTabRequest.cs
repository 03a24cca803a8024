/*
 * Pairs a request for the active tab of a browser window with a response that returns that tab's
 * custom id as a string. GetActiveTabIdRequest and GetActiveTabIdResponse subclass the two without
 * adding members, so they carry the same message id and fields as their bases.
 */
using System;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using TypeMapping = UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMappingAttribute;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.GetActiveTabId)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class GetActiveTabRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.GetActiveTabId;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const UInt64 s_Timeout = 60000UL;

        /// <summary>
        /// The window id travels as a double and defaults to 0 through the parameterless
        /// constructor.
        /// </summary>
        [JsonPropertyName("windowId")]
        public double WindowId { get; set; }

        public GetActiveTabRequest() :
            this(0)
        {
        }

        public GetActiveTabRequest(double windowId) :
            base(ENativeMessage.GetActiveTabId, MetadataFlags.None, 60000UL)
        {
            WindowId = windowId;
        }
    }


    internal class GetActiveTabIdRequest : GetActiveTabRequest
    {
        public GetActiveTabIdRequest() :
            base()
        {
        }
    }

    [CppAddArchiveSerializer]
    internal class GetActiveTabResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Initialized to an empty string, so a new response never holds null here until a value is
        /// assigned.
        /// </summary>
        [JsonPropertyName("tabCustomId")]
        public string TabCustomId { get; set; } = String.Empty;

        public GetActiveTabResponse() :
            base()
        {
        }
    }

    internal class GetActiveTabIdResponse : GetActiveTabResponse
    {
        public GetActiveTabIdResponse() :
            base()
        {
        }
    }
}
