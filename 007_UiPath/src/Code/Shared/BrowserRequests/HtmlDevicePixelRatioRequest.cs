/*
 * Requests the page's HTML device pixel ratio; it has no payload and passes the
 * GetHtmlDevicePixelRatio id, no metadata flags and a 60000 timeout to BaseRequest.
 * GetHtmlDevicePixelRatioRequest is an empty subclass under the message-id name.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Keep these attribute values equal to the base constructor arguments.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.GetHtmlDevicePixelRatio)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class HtmlDevicePixelRatioRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.GetHtmlDevicePixelRatio;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const ulong         s_Timeout = 60000u;

        public HtmlDevicePixelRatioRequest() : base(ENativeMessage.GetHtmlDevicePixelRatio, MetadataFlags.None, 60000U) {}

    }

    /// <summary>
    /// Adds nothing; its name matches the message id.
    /// </summary>
    internal class GetHtmlDevicePixelRatioRequest : HtmlDevicePixelRatioRequest
    {
    }
}
