/*
 * Defines a request with no payload to set focus on an HTML element, and a response that carries
 * only a return code.
 */
using System.Text.Json.Serialization;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

[ CppConstructorValue("Id", BrowserNative.ENativeMessage.SetFocusedHtmlElement) ]
[ CppConstructorValue("MetadataFlags", MetadataFlags.None ) ]
[ CppConstructorValue("Timeout", 60000UL ) ] // ms
internal class SetFocusRequest : BaseRequest
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.SetFocusedHtmlElement;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000; // ms
    
    public SetFocusRequest() : base( s_Id, s_MetadataFlags, s_Timeout ) 
    {
        
    }

}


internal class SetFocusedHtmlElementRequest : SetFocusRequest
{
    public SetFocusedHtmlElementRequest() {}
}


internal class SetFocusResponse : RequestRetCodeResponse
{
    /// <summary>
    /// A parameterless build starts at Fail, so success has to be set explicitly, through the other
    /// constructor or the inherited return code.
    /// </summary>
    public SetFocusResponse() : base( RequestRetCode.Fail ) {}
    public SetFocusResponse( RequestRetCode retCode ) : base( retCode ) {}
}


internal class SetFocusedHtmlElementResponse : SetFocusResponse
{
    /// <summary>
    /// Chains to the base parameterless constructor, so it also starts at Fail.
    /// </summary>
    public SetFocusedHtmlElementResponse() {}
}
