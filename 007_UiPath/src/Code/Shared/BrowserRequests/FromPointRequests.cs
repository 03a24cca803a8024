/*
 * Defines the element-from-point request and its response. The request sends screen coordinates
 * and an element purpose and asks for position data. Its timeout is 5000 ms, shorter than the
 * 60000 ms most other requests use. The response reports, as integers, whether the point was out
 * of bounds and whether it was on a browser settings URL. It also returns the element's left,
 * right, top and bottom edges and a custom id.
 */
using System.Text.Json.Serialization;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;


/// <summary>
/// The Timeout here is 5000, not 60000; it must stay equal to s_Timeout below.
/// </summary>
[ CppConstructorValue( "Id", BrowserNative.ENativeMessage.GetHtmlFromPoint)]
[ CppConstructorValue( "MetadataFlags", MetadataFlags.NeedsPositionData ) ]
[ CppConstructorValue( "Timeout", 5000UL ) ]  // ms
internal class FromPointRequest : RequestWithBrowserWindowPosition
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.GetHtmlFromPoint;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.NeedsPositionData;
    private const ulong s_Timeout = 5000; // ms
    
    [ JsonPropertyName( "screenX" )]
    public int ScreenX
    {
        get;
        set;
    }
    
    [ JsonPropertyName( "screenY" )]
    public int ScreenY
    {
        get;
        set;
    }

    [ JsonPropertyName( "elementPurpose" )]
    public InteropDefines.ElementPurpose ElementPurpose
    {
        get;
        set;
    }

    /// <summary>
    /// Defaults to the point (0, 0) with UI_PURPOSE_DEFAULT.
    /// </summary>
    public FromPointRequest() : this( 0, 0, InteropDefines.ElementPurpose.UI_PURPOSE_DEFAULT) {}
    
    public FromPointRequest( int screenX, int screenY, InteropDefines.ElementPurpose purpose ) : 
        base( s_Id, s_MetadataFlags, s_Timeout )
    {
        ScreenX = screenX;
        ScreenY = screenY;
        ElementPurpose = purpose;
    }
}


/// <summary>
/// Has only the implicit parameterless constructor, so every instance starts at (0, 0) with the
/// default purpose until its setters are used.
/// </summary>
internal class GetHtmlFromPointRequest : FromPointRequest
{
}


internal class FromPointResponse : RequestRetCodeResponse
{
    [ JsonPropertyName( "isPointOutOfBounds" ) ]
    public int IsPointOutOfBounds
    {
        get;
        set;
    }
    
    [ JsonPropertyName( "isBrowserSettingsUrl" ) ]
    public int IsBrowserSettingsUrl
    {
        get;
        set;
    }

    [ JsonPropertyName( "left" )]
    public int Left
    {
        get;
        set;
    }
    
    [ JsonPropertyName( "right" )]
    public int Right
    {
        get;
        set;
    }

    [ JsonPropertyName( "bottom" )] 
    public int Bottom 
    { 
        get;
        set;
    }

    [ JsonPropertyName( "top" )] 
    public int Top 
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
}


internal class GetHtmlFromPointResponse : FromPointResponse
{
    public GetHtmlFromPointResponse() { }
}
