/*
 * Declares the request for all frame ids of an embedded browser, and its response, which holds
 * those ids as a list of doubles. Each underscore-named class has a same-named subclass without
 * the middle underscore that adds nothing.
 */
using System;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserNative;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using TypeMapping = UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMappingAttribute;


namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.GetAllFrames_Embedded)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class GetAllFrames_Embedded_Request : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.GetAllFrames_Embedded;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const UInt64 s_Timeout = 60000UL;

        public GetAllFrames_Embedded_Request() :
            base()
        {
        }
    }

    internal class GetAllFrames_EmbeddedRequest : GetAllFrames_Embedded_Request
    {
        public GetAllFrames_EmbeddedRequest() :
            base()
        { }
    }

    internal class GetAllFrames_Embedded_Response : RequestRetCodeResponse
    {
        [JsonPropertyName("frameIds")]
        public List<double> FrameIds { get; set; }

        /// <summary>
        /// Defaults to an empty frame list.
        /// </summary>
        public GetAllFrames_Embedded_Response() :
            this(new List<double>())
        {
        }

        /// <summary>
        /// Always passes RequestRetCode.Success to the base, unlike the responses here that default
        /// to Fail. An empty list therefore still reads as success.
        /// </summary>
        public GetAllFrames_Embedded_Response(List<double> frameIds) :
            base(RequestRetCode.Success)
        {
            FrameIds = frameIds;
        }
    }

    internal class GetAllFrames_EmbeddedResponse : GetAllFrames_Embedded_Response
    {
        public GetAllFrames_EmbeddedResponse() :
            base()
        { }
    }
}
