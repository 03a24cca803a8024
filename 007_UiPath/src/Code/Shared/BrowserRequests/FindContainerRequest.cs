/*
 * Builds the FindContainer message on BaseRequest and sends the container type under the JSON key
 * containerType. The parameterless constructor sets that type to Tree.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// These C++ constructor values repeat the s_ constants below. Change the attribute and the
/// constant together, or the two sides will disagree.
/// </summary>
[CppConstructorValue("Id", ENativeMessage.FindContainer)]
[CppConstructorValue("MetadataFlags", MetadataFlags.None)]
[CppConstructorValue("Timeout", 60000UL)]
internal class FindContainerRequest : BaseRequest
{
    private const ENativeMessage s_Id = ENativeMessage.FindContainer;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000UL;

    [JsonPropertyName("containerType")]
    public HtmlContainerType Type { get; set; }

    public FindContainerRequest() : this(HtmlContainerType.Tree) { }
    public FindContainerRequest(HtmlContainerType type) : base(s_Id, s_MetadataFlags, s_Timeout)
    {
        Type = type;
    }
}
