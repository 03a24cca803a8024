/*
 * Defines the set-attribute request, which sends an attribute name and value under a fixed message
 * id and a 60000 ms timeout. Its response carries only the inherited return code.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.InteropDefines;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

[ CppConstructorValue( "Id", BrowserNative.ENativeMessage.SetHtmlAttribute ) ]
[ CppConstructorValue( "MetadataFlags", MetadataFlags.None ) ]
[ CppConstructorValue( "Timeout", 60000UL ) ] // ms
internal class SetAttributeRequest : BaseRequest
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.SetHtmlAttribute;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000; // ms

    [ JsonPropertyName( "attrName" )]
    public string AttrName
    {
        get;
        set;
    }
    
    [ JsonPropertyName( "attrValue" )]
    public string AttrValue
    {
        get;
        set;
    }

    /// <summary>
    /// Both strings default to empty; the two-argument constructor does not check its arguments, so
    /// null passes through as given.
    /// </summary>
    public SetAttributeRequest() : this( string.Empty, string.Empty) { }
    
    public SetAttributeRequest( string attrName, string attrValue ) : base( s_Id, s_MetadataFlags, s_Timeout )
    {
        AttrName = attrName;
        AttrValue = attrValue;
    }
}


/// <summary>
/// Adds nothing and has only the implicit parameterless constructor, so the name and value start
/// empty.
/// </summary>
internal class SetHtmlAttributeRequest : SetAttributeRequest
{

}


internal class SetAttributeResponse : RequestRetCodeResponse
{
    public SetAttributeResponse() {}
}


internal class SetHtmlAttributeResponse : SetAttributeResponse
{
    
}
