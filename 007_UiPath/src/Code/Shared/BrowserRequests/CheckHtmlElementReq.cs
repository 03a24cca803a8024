/*
 * Defines the check-element request and response. The request carries a doCheck integer and asks
 * for position data through NeedsPositionData and its RequestWithBrowserWindowPosition base. The
 * response reports isCheckable and an optional retry flag.
 */
using System.Text.Json.Serialization;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;


[ CppConstructorValue( "Id", BrowserNative.ENativeMessage.CheckHtmlElem )]
[ CppConstructorValue( "MetadataFlags", MetadataFlags.NeedsPositionData ) ]
[ CppConstructorValue( "Timeout", 60000UL ) ] // ms
internal class CheckElementRequest : RequestWithBrowserWindowPosition
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.CheckHtmlElem;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.NeedsPositionData;
    private const ulong s_Timeout = 60000; // ms

    [ JsonPropertyName( "doCheck" ) ]
    public int Check
    {
        get;
        set;
    }

    public CheckElementRequest() : this( 0 ) {}
    
    public CheckElementRequest( int doCheck ) :
        base( s_Id, s_MetadataFlags, s_Timeout )
    {
        Check = doCheck;
    }
}


/// <summary>
/// Declares no constructors, so it has only the implicit parameterless one, which sends doCheck 0.
/// </summary>
internal class CheckHtmlElemRequest : CheckElementRequest
{

}


internal class CheckElementResponse : RequestRetCodeResponse
{
    [ JsonPropertyName( "isCheckable" ) ]
    public int IsCheckable
    {
        get;
        set;
    }

    /// <summary>
    /// Nullable with a default of false, so a reply that omits retry reads as false rather than
    /// null.
    /// </summary>
    [ JsonPropertyName( "retry" ) ]
    public bool ? Retry
    {
        get;
        set;
    } = false;
}


internal class CheckHtmlElemResponse : CheckElementResponse
{
    public CheckHtmlElemResponse() {}
}
