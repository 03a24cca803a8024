/*
 * Defines the request that pairs a mouse wheel request with the target's rectangle to get a list
 * of mouse input events, and the response that returns them. The response uses MouseInputEvent
 * items, the same item type as the click events response. Like the click request, this request
 * derives from RequestWithBrowserWindowPosition, sets NeedsPositionData and has a fixed 60000 ms
 * timeout.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request to get mouse wheel events list.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.GetDebuggerMouseWheelEvents)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.NeedsPositionData)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Timeout), (ulong)60000)]
    internal class GetDebuggerMouseWheelEventsRequest : RequestWithBrowserWindowPosition
    {
        /// <summary>
        /// These constants repeat the attribute values and the base-call arguments and must change
        /// with them.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.GetDebuggerMouseWheelEvents;
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.NeedsPositionData;
        private const ulong s_Timeout = (ulong)60000;

        /// <summary>
        /// MouseWheelRequest parameter
        /// </summary>
        [JsonPropertyName("mouseWheelRequest")]
        public MouseWheelDebuggerRequest MouseWheelRequest { set; get; }
        

        /// <summary>
        /// TargetRectangle parameter
        /// </summary>
        [JsonPropertyName("targetRectangle")]
        public GetRectangleResponse TargetRectangle { set; get; }
        

        /// <summary>
        /// Constructor of type GetDebuggerMouseWheelEventsRequest
        /// </summary>
        public GetDebuggerMouseWheelEventsRequest(MouseWheelDebuggerRequest mouseWheelRequest, GetRectangleResponse targetRectangle) : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.GetDebuggerMouseWheelEvents, UiPath.Code.Shared.BrowserRequests.MetadataFlags.NeedsPositionData, 60000)
        {
            // The property is typed MouseWheelDebuggerRequest but is serialized under the key
            // mouseWheelRequest.
            this.MouseWheelRequest = mouseWheelRequest;
            // The rectangle is serialized as targetRectangle, the same key the click events
            // request uses.
            this.TargetRectangle = targetRectangle;
        }
        /// <summary>
        /// A default-constructed wheel request and rectangle keep both properties non-null.
        /// </summary>
        public GetDebuggerMouseWheelEventsRequest() : this(new MouseWheelDebuggerRequest(), new GetRectangleResponse()) {}

    }

    /// <summary>
    /// Response to get mouse wheel events list request.
    /// </summary>
    internal class GetDebuggerMouseWheelEventsResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// InputEvents parameter
        /// </summary>
        [JsonPropertyName("inputEvents")]
        public List<MouseInputEvent> InputEvents { set; get; } = [];
        
    }
}
