/*
 * Defines the Tree_GetAllPaths message. It has no fields of its own and passes its id, no metadata
 * flags and the 60000 timeout to BaseRequest.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// Keep these attribute values in step with the constants below.
/// </summary>
[CppConstructorValue("Id", ENativeMessage.Tree_GetAllPaths)]
[CppConstructorValue("MetadataFlags", MetadataFlags.None)]
[CppConstructorValue("Timeout", 60000UL)]
internal class Tree_GetAllPathsRequest : BaseRequest
{
    private const ENativeMessage s_Id = ENativeMessage.Tree_GetAllPaths;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000UL;

    public Tree_GetAllPathsRequest() : base(s_Id, s_MetadataFlags, s_Timeout)
    {
    }
}
