/*
 * Asks for a browser window, named by a double id, to be maximized, and expects a response that
 * holds only a return code.
 */
using System;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using TypeMapping = UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMappingAttribute;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.MaximizeWindow)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class MaximizeWindowRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.MaximizeWindow;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const UInt64 s_Timeout = 60000UL;

        /// <summary>
        /// Leaves WindowId at 0. Both constructors pass the same id, flags and timeout to
        /// BaseRequest, so only the window id differs between them.
        /// </summary>
        public MaximizeWindowRequest() :
            base(ENativeMessage.MaximizeWindow, MetadataFlags.None, 60000UL)
        {

        }

        public MaximizeWindowRequest(double windowId) :
            base(ENativeMessage.MaximizeWindow, MetadataFlags.None, 60000UL)
        {
            WindowId = windowId;
        }

        [JsonPropertyName("windowId")]
        public double WindowId { get; set; }

    }

    internal class MaximizeWindowResponse : RequestRetCodeResponse
    {
        public MaximizeWindowResponse() :
            base()
        {

        }
    }

}
