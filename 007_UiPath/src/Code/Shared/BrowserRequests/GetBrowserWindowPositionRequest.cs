/*
 * Defines the GetBrowserWindowPosition message. It has no fields of its own and passes its id, no
 * metadata flags and the 60000 timeout to BaseRequest.
 */
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// Keep these attribute values in step with the constants below.
/// </summary>
[CppConstructorValue("Id", ENativeMessage.GetBrowserWindowPosition)]
[CppConstructorValue("MetadataFlags", MetadataFlags.None)]
[CppConstructorValue("Timeout", 60000UL)]
internal class GetBrowserWindowPositionRequest : BaseRequest
{
    private const ENativeMessage s_Id = ENativeMessage.GetBrowserWindowPosition;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000UL;

    public GetBrowserWindowPositionRequest() : base(s_Id, s_MetadataFlags, s_Timeout) { }
   
}
