/*
 * Defines a request with no payload for the focused HTML element. Its response returns a
 * FromFocusResult code and the element's custom id.
 */
using System.Text.Json.Serialization;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

[ CppConstructorValue( "Id", BrowserNative.ENativeMessage.GetFocusedHtmlElement ) ]
[ CppConstructorValue( "MetadataFlags", MetadataFlags.None ) ]
[ CppConstructorValue( "Timeout", 60000UL ) ] // ms
internal class FromFocusRequest : BaseRequest
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.GetFocusedHtmlElement;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000; // ms

    public FromFocusRequest() : base( s_Id, s_MetadataFlags, s_Timeout) { }
}


internal class GetFocusedHtmlElementRequest : FromFocusRequest
{
}


/// <summary>
/// The attribute adds a C++ ForceSuccess override that sets retCode to FromFocusResult::Success. It
/// names that enum because RetCode here is a FromFocusResult rather than the RequestRetCode that
/// other responses inherit.
/// </summary>
[ CppAdditionalClassBody( "virtual void ForceSuccess() override { retCode = FromFocusResult::Success; }" ) ]
internal class FromFocusResponse : BaseResponse
{   
    [ JsonPropertyName( "retCode")]
    public FromFocusResult RetCode
    {
        get;
        set;
    }
    
    [ JsonPropertyName( "customId" )]
    public string CustomId
    {
        get;
        set;
    } = string.Empty;

    public FromFocusResponse() {}
}


internal class GetFocusedHtmlElementResponse : FromFocusResponse
{
    public GetFocusedHtmlElementResponse() {}
}
