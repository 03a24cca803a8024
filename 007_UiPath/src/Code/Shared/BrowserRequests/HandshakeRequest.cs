/*
 * Defines the handshake exchange: a request with no fields, and a response that wraps only a
 * return code. The response's parameterless constructor passes RequestRetCode.Fail, so success
 * must be set explicitly, while the second constructor forwards any given code to
 * RequestRetCodeResponse.
 */
using System;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserNative;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using TypeMapping = UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMappingAttribute;


namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.Handshake)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class HandshakeRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.Handshake;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const UInt64 s_Timeout = 60000UL;

        public HandshakeRequest() :
            base(ENativeMessage.Handshake, MetadataFlags.None, 60000UL)
        {
        }
    }

    internal class HandshakeResponse : RequestRetCodeResponse
    {
        public HandshakeResponse() :
            this(RequestRetCode.Fail)
        {
        }

        public HandshakeResponse(RequestRetCode retCode) :
            base(retCode)
        {
        }
    }
}
