/*
 * Defines the Tree_GetNodePath message. It sends a node id as nodeCustomId and a repeatRequest
 * string, with no metadata flags and the 60000 timeout.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// Keep these attribute values in step with the constants below.
/// </summary>
[CppConstructorValue("Id", ENativeMessage.Tree_GetNodePath)]
[CppConstructorValue("MetadataFlags", MetadataFlags.None)]
[CppConstructorValue("Timeout", 60000UL)]
internal class Tree_GetNodePathRequest : BaseRequest
{
    private const ENativeMessage s_Id = ENativeMessage.Tree_GetNodePath;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000UL;

    /// <summary>
    /// Neither string has an initializer, so both are null until assigned.
    /// </summary>
    [JsonPropertyName("repeatRequest")]
    public string RepeatRequest { get; set; }

    [JsonPropertyName("nodeCustomId")]
    public string NodeCustomId { get; set; }

    public Tree_GetNodePathRequest() : base(s_Id, s_MetadataFlags, s_Timeout)
    {
    }
}
