/*
 * Defines a request for an element's attribute name-value pairs, optionally narrowed by a
 * restriction mode and a list of attribute names. The response holds those pairs as a string
 * dictionary. The request has only a parameterless constructor, so callers fill it through the
 * property setters after construction.
 */
using System.Collections.Generic;

using System.Text.Json.Serialization;
using UiPath.Code.Shared.InteropDefines;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

[ CppConstructorValue( "Id", BrowserNative.ENativeMessage.GetHtmlAttrValuesList ) ]
[ CppConstructorValue( "MetadataFlags", MetadataFlags.None ) ]
[ CppConstructorValue( "Timeout", 60000UL ) ] // ms
internal class GetAllHtmlAttributesRequest : BaseRequest
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.GetHtmlAttrValuesList;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000; // ms
    
    /// <summary>
    /// The TypeMapping attribute types this enum as number for TypeScript_Old output.
    /// </summary>
    [ JsonPropertyName( "attributeRestrictionMode" )]
    [ TypeMapping( UiPath.CodeGenerator.GenLanguage.TypeScript_Old, "number" ) ]
    public CommonDefines.AttrListRestrictionMode AttributeRestrictionMode
    {
        get;
        set;
    }
    
    /// <summary>
    /// Starts as an empty list rather than null, so callers can add names without allocating a list
    /// first.
    /// </summary>
    [ JsonPropertyName( "attributeNamesToRestrict" )]
    [ TypeMapping( UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<CString>" ) ]
    public List<string> AttributeNamesToRestrict
    {
        get;
        set;
    } = new List<string>(); 

    [ JsonPropertyName( "getAttributeFlags")]
    public GetAttributeFlags GetAttributeFlags
    {
        get;
        set;
    } = new GetAttributeFlags();

    public GetAllHtmlAttributesRequest() : base( s_Id, s_MetadataFlags, s_Timeout ) { }
}


internal class GetHtmlAttrValuesListRequest : GetAllHtmlAttributesRequest
{

}


internal class GetAllHtmlAttributesResponse : RequestRetCodeResponse
{
    /// <summary>
    /// The JSON name htmlAttributes is also used by GetHtmlAttributesListResponse, which holds a
    /// list of names instead of a map.
    /// </summary>
    [ JsonPropertyName( "htmlAttributes" ) ]
    [ TypeMapping( UiPath.CodeGenerator.GenLanguage.Cpp, "std::map<CString, CString>" ) ]
    public Dictionary<string, string> NameToValueAttrMap
    {
        get;
        set;
    } = new Dictionary<string, string>();
}

internal class GetHtmlAttrValuesListResponse : GetAllHtmlAttributesResponse
{
}
