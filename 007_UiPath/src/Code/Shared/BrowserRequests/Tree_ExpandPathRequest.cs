/*
 * Defines the Tree_ExpandPath message. It sends a path string and a repeatRequest string, with no
 * metadata flags and the 60000 timeout.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// Keep these attribute values in step with the constants below.
/// </summary>
[CppConstructorValue("Id", ENativeMessage.Tree_ExpandPath)]
[CppConstructorValue("MetadataFlags", MetadataFlags.None)]
[CppConstructorValue("Timeout", 60000UL)]
internal class Tree_ExpandPathRequest : BaseRequest
{
    private const ENativeMessage s_Id = ENativeMessage.Tree_ExpandPath;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000UL;

    /// <summary>
    /// Unlike Path, this has no initializer, so it stays null unless set. The response carries a
    /// string under the same key.
    /// </summary>
    [JsonPropertyName("repeatRequest")]
    public string RepeatRequest { get; set; }

    [JsonPropertyName("path")]
    public string Path { get; set; } = string.Empty;

    public Tree_ExpandPathRequest() : base(s_Id, s_MetadataFlags, s_Timeout)
    {
    }
}
