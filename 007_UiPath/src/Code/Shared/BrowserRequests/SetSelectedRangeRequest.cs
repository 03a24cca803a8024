/*
 * Defines the SetSelectedRange message. It sends the range string under selectedRange, with no
 * metadata flags and the 60000 timeout.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// Keep these attribute values in step with the constants below.
/// </summary>
[CppConstructorValue("Id", ENativeMessage.SetSelectedRange)]
[CppConstructorValue("MetadataFlags", MetadataFlags.None)]
[CppConstructorValue("Timeout", 60000UL)]
internal class SetSelectedRangeRequest : BaseRequest
{
    private const ENativeMessage s_Id = ENativeMessage.SetSelectedRange;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000UL;

    /// <summary>
    /// Initialized to an empty string, so the key is sent as "" rather than null unless a caller
    /// assigns null.
    /// </summary>
    [JsonPropertyName("selectedRange")]
    public string Range { get; set; } = string.Empty;

    public SetSelectedRangeRequest() : base(s_Id, s_MetadataFlags, s_Timeout) { }
}
