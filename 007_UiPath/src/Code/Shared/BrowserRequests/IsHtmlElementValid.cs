/*
 * Defines the element-validity request, with two flags: one to check a virtual id and one to bring
 * it into view. The response's inherited return code carries the validity, and BringIntoViewResult
 * is a separate boolean.
 */
using System.Text.Json.Serialization;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

[ CppConstructorValue( "Id", BrowserNative.ENativeMessage.IsHtmlElemValid ) ]
[ CppConstructorValue( "MetadataFlags", MetadataFlags.None ) ]
[ CppConstructorValue( "Timeout", 60000UL ) ] // ms

internal class IsHtmlElementValidRequest : BaseRequest
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.IsHtmlElemValid;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000; // ms

    [ JsonPropertyName( "checkVirtualId" )]
    public bool CheckVirtualId
    {
        get;
        set;
    }
    
    [ JsonPropertyName( "bringIntoViewVirtualId" )]
    public bool BringIntoViewVirtualId
    {
        get;
        set;
    }

    public IsHtmlElementValidRequest() : this( false, false ) {}

    public IsHtmlElementValidRequest( bool checkVirtualId, bool bringIntoView ) : 
        base( s_Id, s_MetadataFlags, s_Timeout )
    {
        CheckVirtualId = checkVirtualId;
        BringIntoViewVirtualId = bringIntoView;
    }
}


/// <summary>
/// Re-declares both constructors because C# constructors are not inherited; the parameterless one
/// chains to the base default, so both flags start false.
/// </summary>
internal class IsHtmlElemValidRequest : IsHtmlElementValidRequest
{
    public IsHtmlElemValidRequest() {}
    public IsHtmlElemValidRequest( bool checkVirtualId, bool bringIntoView ) : 
        base( checkVirtualId, bringIntoView )
    {}
    
}


internal class IsHtmlElementValidResponse : RequestRetCodeResponse
{
    [ JsonPropertyName( "bringIntoViewResult" ) ]
    public bool BringIntoViewResult
    {
        get;
        set;
    }

    /// <summary>
    /// Defaults to Fail with BringIntoViewResult false, so a response that is never filled in does
    /// not read as valid.
    /// </summary>
    public IsHtmlElementValidResponse() : this( RequestRetCode.Fail, false )
    {

    }

    /// <summary>
    /// The code passed as isValid is what the base response stores as its return code.
    /// </summary>
    public IsHtmlElementValidResponse( RequestRetCode isValid, bool bringIntoViewResult ) : base( isValid )
    {
        BringIntoViewResult = bringIntoViewResult;
    }
}


internal class IsHtmlElemValidResponse : IsHtmlElementValidResponse
{
    public IsHtmlElemValidResponse() {}
}
