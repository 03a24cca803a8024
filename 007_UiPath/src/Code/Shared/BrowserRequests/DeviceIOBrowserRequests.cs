/*
 * Defines the write-text request and response. The request carries input options, a list of text
 * tokens and an overwrite flag. Unlike most requests here, it takes its timeout from the caller
 * instead of a fixed value. The response extends BrowserReturnCodeResponse and adds an optional
 * retry flag.
 */
using System.Collections.Generic;

using System.Text.Json.Serialization;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.InteropDefines;
using UiPath.Code.Shared.CommonDefines;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// Unlike the other requests, no Timeout value is listed here, and the constructor takes timeoutMs
/// from the caller.
/// </summary>
[ CppConstructorValue( "Id", BrowserNative.ENativeMessage.WriteTextHtmlElem )]
[ CppConstructorValue( "MetadataFlags", MetadataFlags.None ) ]
internal class WriteTextRequest : BaseRequest
{
    private const BrowserNative.ENativeMessage s_Id = BrowserNative.ENativeMessage.WriteTextHtmlElem;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000; // msec
    
    [ JsonPropertyName( "inputOptions" ) ]
    public NativeInputOptions InputOptions
    {
        get;
        set;
    }
    
    [ JsonPropertyName( "tokens" ) ]
    public IReadOnlyList<CommonDefines.TextToken> TextTokens
    {
        get;
        set;
    }
    
    [ JsonPropertyName( "enableOverwriteTextWhenInputIsSimulate" ) ]
    public bool EnableOverwriteTextWhenInputIsSimulate
    {
        get;
        set;
    }

    /// <summary>
    /// Passes a timeout of 0, together with no input options, an empty token list and overwrite
    /// turned off.
    /// </summary>
    public WriteTextRequest() : this( NativeInputOptions.None, new List<CommonDefines.TextToken>(), 
                                     false, 0 ) { }

    public WriteTextRequest(NativeInputOptions inputOptions, IReadOnlyList<CommonDefines.TextToken> textTokens, 
                            bool enableOverwriteTextWhenInputIsSimulate, ulong timeoutMs ) : base( s_Id, s_MetadataFlags, timeoutMs )
    {
        InputOptions = inputOptions;
        TextTokens = textTokens;
        EnableOverwriteTextWhenInputIsSimulate = enableOverwriteTextWhenInputIsSimulate;
    }
}


/// <summary>
/// Has no constructors of its own, so it can only be built through the implicit parameterless one,
/// and its timeout therefore starts at 0.
/// </summary>
internal class WriteTextHtmlElemRequest : WriteTextRequest
{
}


/// <summary>
/// The attribute's false matches the initializer on Retry below.
/// </summary>
[ CppConstructorValue( "Retry", false ) ]
internal class WriteTextResponse : BrowserReturnCodeResponse
{
    [ JsonPropertyName( "retry" ) ]
    public bool? Retry
    {
        get;
        set;
    } = false;

    public WriteTextResponse() { }
    public WriteTextResponse( BrowserReturnCodes retCode ) : base( retCode ){}
}


internal class WriteTextHtmlElemResponse : WriteTextResponse
{
    
}
