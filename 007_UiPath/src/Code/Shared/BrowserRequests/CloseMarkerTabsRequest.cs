/*
 * Defines the close-marker-tabs message pair. The request carries nothing beyond what BaseRequest
 * holds, and the response only inherits a return code from RequestRetCodeResponse.
 */
using System;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserNative;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using TypeMapping = UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMappingAttribute;


namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// The id, flags and timeout are stated three times: in these CppConstructorValue attributes,
    /// in the s_ constants and in the base constructor call. Change all three together so the
    /// generated C++ and the C# agree.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.CloseMarkerTabs)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class CloseMarkerTabsRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.CloseMarkerTabs;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const UInt64 s_Timeout = 60000UL;

        public CloseMarkerTabsRequest() :
            base(ENativeMessage.CloseMarkerTabs, MetadataFlags.None, 60000UL)
        {
        }
    }

    internal class CloseMarkerTabsResponse : RequestRetCodeResponse
    {
        public CloseMarkerTabsResponse() :
            base()
        {
        }
    }
}
