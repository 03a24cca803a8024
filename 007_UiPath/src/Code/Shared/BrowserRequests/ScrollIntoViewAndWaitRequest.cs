/*
 * Pairs the ScrollIntoViewAndWait request with its response, which carries only the inherited
 * return code. The request adds scrollTimeoutMs, a separate value from the fixed 60000 timeout
 * passed to BaseRequest.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

[CppConstructorValue("Id", ENativeMessage.ScrollIntoViewAndWait)]
[CppConstructorValue("MetadataFlags", MetadataFlags.None)]
[CppConstructorValue("Timeout", 60000UL)]
internal class ScrollIntoViewAndWaitRequest : BaseRequest
{
    private const ENativeMessage s_Id = ENativeMessage.ScrollIntoViewAndWait;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000UL;

    /// <summary>
    /// The constructor does not set this, so it goes out as 0 unless assigned.
    /// </summary>
    [JsonPropertyName("scrollTimeoutMs")]
    public int ScrollTimeoutMs { get; set; }

    public ScrollIntoViewAndWaitRequest() : base(s_Id, s_MetadataFlags, s_Timeout) {}    
}

internal class ScrollIntoViewAndWaitResponse : RequestRetCodeResponse
{
    /// <summary>
    /// Defaults to Fail.
    /// </summary>
    public ScrollIntoViewAndWaitResponse() : this(RequestRetCode.Fail)
    {
    }

    public ScrollIntoViewAndWaitResponse(RequestRetCode retCode) : base(retCode)
    {
    }
}
