/*
 * Declares the enable-tracing exchange. The request sends only its id, no-metadata flags and
 * timeout, and the response reports just an inherited return code.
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
    /// Id, flags and timeout appear here, in the constants below and in the base call, and all
    /// three copies must match.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.EnableTracing)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class EnableTracingRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.EnableTracing;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const UInt64 s_Timeout = 60000UL;

        public EnableTracingRequest() :
            base(ENativeMessage.EnableTracing, MetadataFlags.None, 60000UL)
        {
        }
    }

    internal class EnableTracingResponse : RequestRetCodeResponse
    {
        public EnableTracingResponse() :
            base()
        {
        }
    }
}
