/*
 * Defines a request with no payload for the list of an element's attribute names. Its response
 * returns those names as a string list, typed as std::vector<CComBSTR> for C++.
 */
using System.Collections.Generic;

using System.Text.Json.Serialization;
using UiPath.Code.Shared.InteropDefines;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

[ CppConstructorValue( "Id", BrowserNative.ENativeMessage.GetHtmlAttributesList ) ]
[ CppConstructorValue( "MetadataFlags", MetadataFlags.None ) ]
[ CppConstructorValue( "Timeout", 60000UL ) ] // ms
internal class GetHtmlAttributesListRequest : BaseRequest
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.GetHtmlAttributesList;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000; // ms

    public GetHtmlAttributesListRequest() : base( s_Id, s_MetadataFlags, s_Timeout ) { }
}

internal class GetHtmlAttributesListResponse : RequestRetCodeResponse
{
    /// <summary>
    /// Starts as an empty list, so a response without names reads as zero entries rather than null.
    /// </summary>
    [ JsonPropertyName( "htmlAttributes" ) ]
    [ TypeMapping( UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<CComBSTR>" ) ]
    public List<string> HtmlAttributes
    {
        get;
        set;
    } = new List<string>();
}
