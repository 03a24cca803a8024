/*
 * Defines the IsHtmlElementVisible message with no fields of its own, no metadata flags and the
 * 60000 timeout. IsHtmlElementVisibleRequest is a subclass that adds nothing.
 */
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// Keep these attribute values in step with the constants below.
/// </summary>
[CppConstructorValue("Id", ENativeMessage.IsHtmlElementVisible)]
[CppConstructorValue("MetadataFlags", MetadataFlags.None)]
[CppConstructorValue("Timeout", 60000UL)]
class IsElementVisibleRequest : BaseRequest
{
    private const ENativeMessage s_Id = ENativeMessage.IsHtmlElementVisible;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
    private const ulong s_Timeout = 60000UL;

    public IsElementVisibleRequest() : base(s_Id, s_MetadataFlags, s_Timeout)
    {
    }
}

class IsHtmlElementVisibleRequest : IsElementVisibleRequest
{
    public IsHtmlElementVisibleRequest() {  }
}
