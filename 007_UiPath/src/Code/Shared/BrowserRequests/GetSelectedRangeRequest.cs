/*
 * Defines the GetSelectedRange message. It has no fields of its own, and it passes its id, no
 * metadata flags and the 60000 timeout to BaseRequest.
 */
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// Keep these attribute values in step with the constants below.
/// </summary>
[CppConstructorValue("Id", ENativeMessage.GetSelectedRange)]
[CppConstructorValue("MetadataFlags", MetadataFlags.None)]
[CppConstructorValue("Timeout", 60000UL)]
internal class GetSelectedRangeRequest : BaseRequest
{
    private const ENativeMessage s_Id = ENativeMessage.GetSelectedRange;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000UL;

    public GetSelectedRangeRequest() : base(s_Id, s_MetadataFlags, s_Timeout) { }
}
