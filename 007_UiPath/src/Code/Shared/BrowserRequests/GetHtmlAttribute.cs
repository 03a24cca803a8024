/*
 * Defines a request for one attribute value, named by AttrName and shaped by GetAttributeFlags,
 * and its response. The response constructors encode the outcome: the parameterless one reports
 * Fail with an empty value, and the one taking a value reports Success.
 */
using System.Collections.Immutable;
using System.Text.Json.Serialization;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

[ CppConstructorValue( "Id", BrowserNative.ENativeMessage.GetHtmlAttribute ) ]
[ CppConstructorValue( "MetadataFlags", MetadataFlags.None ) ]
[ CppConstructorValue( "Timeout", 60000UL ) ] // ms
internal class GetAttributeRequest : RequestWithBrowserWindowPosition
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.GetHtmlAttribute;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000; // ms
    
    [ JsonPropertyName( "attrName" ) ]
    [ TypeMapping( UiPath.CodeGenerator.GenLanguage.Cpp, "std::wstring" ) ]
    public string AttrName
    {
        get;
        set;
    }

    /// <summary>
    /// Has no initializer; the parameterless constructor supplies a new GetAttributeFlags instance,
    /// and the other constructor stores what it receives.
    /// </summary>
    [ JsonPropertyName( "getAttributeFlags" ) ]
    public GetAttributeFlags GetAttributeFlags
    {
        get;
        set;
    }
    
    public GetAttributeRequest() : this( string.Empty, new GetAttributeFlags() ) { }

    public GetAttributeRequest( string attrName, GetAttributeFlags getAttributeFlags ) :
        base( s_Id, s_MetadataFlags, s_Timeout )
    {
        AttrName = attrName;
        GetAttributeFlags = getAttributeFlags;
    }
}


internal class GetHtmlAttributeRequest : GetAttributeRequest
{
}


internal class GetAttributeResponse : RequestRetCodeResponse
{
    [ JsonPropertyName( "attrValue" )]
    [ TypeMapping( UiPath.CodeGenerator.GenLanguage.Cpp, "std::wstring" ) ]
    public string AttrValue
    {
        get;
        set;
    } = string.Empty;

    /// <summary>
    /// A response built this way reads as Fail, and it stays that way unless the return code is set
    /// afterwards.
    /// </summary>
    public GetAttributeResponse() : base( RequestRetCode.Fail ) { }
    public GetAttributeResponse( string attrValue ) : base( RequestRetCode.Success )
    {
        AttrValue = attrValue;
    }
}


/// <summary>
/// Re-declares both constructors because C# does not inherit constructors; without the string
/// overload, this type could not be built as a success.
/// </summary>
internal class GetHtmlAttributeResponse : GetAttributeResponse
{
    public GetHtmlAttributeResponse() {}
    public GetHtmlAttributeResponse( string attrValue ) : base( attrValue ) {}
}
