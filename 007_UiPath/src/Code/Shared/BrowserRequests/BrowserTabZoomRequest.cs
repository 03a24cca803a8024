/*
 * Defines the request and response for reading a browser tab's zoom. The request has no payload
 * beyond its id, flags and timeout, and the response returns the zoom factor next to the inherited
 * return code.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.GetBrowserTabZoom)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class BrowserTabZoomRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.GetBrowserTabZoom;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000UL;

        public BrowserTabZoomRequest()
          : base(ENativeMessage.GetBrowserTabZoom, MetadataFlags.None, 60000UL)
        {
        }
    }

    /// <summary>
    /// Adds no members and has only the implicit parameterless constructor, which reaches the same
    /// message id through its base.
    /// </summary>
    internal class GetBrowserTabZoomRequest : BrowserTabZoomRequest
    {
    }

    internal class BrowserTabZoomResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("zoomFactor")]
        public float ZoomFactor { get; set; }
    }

    internal class GetBrowserTabZoomResponse : BrowserTabZoomResponse
    {
    }
}
