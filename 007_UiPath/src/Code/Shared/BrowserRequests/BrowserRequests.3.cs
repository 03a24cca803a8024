/*
 * Defines message pairs for three browser operations: setting page-world code, finding one browser
 * tab, and finding several tabs. Each request passes a fixed message id, metadata flags and a
 * 60000 ms timeout to BaseRequest. The JSON property names on each property set the field names
 * sent and received. Responses extend RequestRetCodeResponse, except the multi-tab search, which
 * extends BaseResponse and reports a tab count and a result array. Parameterless constructors fill
 * in defaults, so a request can be built empty and then filled through its setters.
 */
using System;
using System.Collections.Generic;

using System.Text.Json.Serialization;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.InteropDefines;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// The attribute values repeat s_Id, s_MetadataFlags and s_Timeout below, so a change to one set
/// without the other leaves the two disagreeing.
/// </summary>
[ CppConstructorValue( "Id", BrowserNative.ENativeMessage.SetPageWorldCode) ]
[ CppConstructorValue( "MetadataFlags", MetadataFlags.None) ]
[ CppConstructorValue( "Timeout", 60000UL ) ] // ms
internal class SetPageWorldCodeRequest : BaseRequest
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.SetPageWorldCode;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000; // ms

    [ JsonPropertyName( "pageWorldCode" ) ]
    public string PageWorldCode
    {
        get;
        set;
    } = string.Empty;

    /// <summary>
    /// Leaves PageWorldCode as the empty string from its initializer.
    /// </summary>
    public SetPageWorldCodeRequest() : base( s_Id, s_MetadataFlags, s_Timeout ) { }

    public SetPageWorldCodeRequest( string pageWorldCode ) : base( s_Id, s_MetadataFlags, s_Timeout )
    {
        PageWorldCode = pageWorldCode;
    }
}


/// <summary>
/// Holds only the return code from RequestRetCodeResponse; the second constructor lets a caller set
/// that code directly.
/// </summary>
internal class SetPageWorldCodeResponse : RequestRetCodeResponse
{
    public SetPageWorldCodeResponse() { }

    public SetPageWorldCodeResponse( RequestRetCode retCode ) : base( retCode ) { }
}

[ CppConstructorValue( "Id", BrowserNative.ENativeMessage.FindBrowserTab ) ]
[ CppConstructorValue( "MetadataFlags", MetadataFlags.None ) ]
[ CppConstructorValue( "Timeout", 60000UL ) ] // ms
internal class FindBrowserTabRequest : BaseRequest
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.FindBrowserTab;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000; // ms

    /// <summary>
    /// Nullable so that a request can leave the window unspecified; both constructors leave it null
    /// unless a value is passed.
    /// </summary>
    [ JsonPropertyName( "windowId" ) ]
    public double? WindowId
    {
        get;
        set;
    }

    /// <summary>
    /// Both constructors assign Index, so the initializer's 1 is always overwritten; the
    /// parameterless constructor also passes 1, which keeps the two values in step.
    /// </summary>
    [ JsonPropertyName( "index" ) ]
    public int Index
    {
        get;
        set;
    } = 1;

    /// <summary>
    /// Has no initializer; the parameterless constructor supplies an empty dictionary, while the
    /// other constructor stores whatever map it is given, null included.
    /// </summary>
    [ JsonPropertyName( "attrMap" ) ]
    public IReadOnlyDictionary<string, AttributeDefines.SelectorAttrValue> AttrMap
    {
        get;
        set;
    }

    public FindBrowserTabRequest() : this( 1, new Dictionary<string, AttributeDefines.SelectorAttrValue>() ) { }

    public FindBrowserTabRequest( int index, IReadOnlyDictionary<string, AttributeDefines.SelectorAttrValue> attrMap, double? windowId = null ) : 
                                  base( s_Id, s_MetadataFlags, s_Timeout )
    {
        Index = index;
        AttrMap = attrMap;
        WindowId = windowId;
    }
}                                  


internal class FindBrowserTabResponse : RequestRetCodeResponse
{
    [ JsonPropertyName( "customId" ) ]
    [ TypeMapping( UiPath.CodeGenerator.GenLanguage.Cpp, "CString" ) ]
    public string CustomId
    {
        get;
        set;
    } = string.Empty;

    public FindBrowserTabResponse() { }
}

[ CppConstructorValue( "Id", BrowserNative.ENativeMessage.FindBrowserTabs ) ]
[ CppConstructorValue( "MetadataFlags", MetadataFlags.None ) ]
[ CppConstructorValue( "Timeout", 60000UL ) ] // ms
internal class FindBrowserTabsRequest : BaseRequest
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.FindBrowserTabs;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000; // ms

    [ JsonPropertyName( "attrMap" ) ]
    public IReadOnlyDictionary<string, AttributeDefines.SelectorAttrValue> AttrMap
    {
        get;
        set;
    }
    
    [ JsonPropertyName( "maxElems" ) ]
    public int MaxElems
    {
        get;
        set;
    }

    [ JsonPropertyName( "useSorting" ) ]
    public bool UseSorting
    {
        get;
        set;
    }

    /// <summary>
    /// Defaults are an empty attribute map, MaxElems 0 and UseSorting true.
    /// </summary>
    public FindBrowserTabsRequest() : 
            this( new Dictionary<string, AttributeDefines.SelectorAttrValue>(), 0, true) { }

    public FindBrowserTabsRequest( IReadOnlyDictionary<string, AttributeDefines.SelectorAttrValue> attrMap, 
                                   int maxElements, bool useSorting ) :
        base( s_Id, s_MetadataFlags, s_Timeout )
    {
        AttrMap = attrMap;
        MaxElems = maxElements;
        UseSorting = useSorting;
    }
}


/// <summary>
/// The C++ ForceSuccess override in this attribute has an empty body, because this class has no
/// return-code field for it to set and reports OpenTabsCount and results instead.
/// </summary>
[ CppAdditionalClassBody( "void ForceSuccess() override { }" ) ]
internal class FindBrowserTabsResponse : BaseResponse
{
    [ JsonPropertyName( "openTabsCount" ) ]
    public int OpenTabsCount
    {
        get;
        set;
    }

    /// <summary>
    /// Starts as a shared empty array, so a response with no results reads as length 0; an explicit
    /// JSON null would still replace it with null.
    /// </summary>
    [ JsonPropertyName( "results" ) ]
    public WebCtrlSearchResult[] ElementResults 
    {
        get;
        set;
    } = Array.Empty<WebCtrlSearchResult>();

    public FindBrowserTabsResponse () { }
}
