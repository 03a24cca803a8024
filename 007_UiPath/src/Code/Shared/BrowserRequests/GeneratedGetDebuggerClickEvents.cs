/*
 * Defines the request that sends a click request and the target's rectangle to get a list of mouse
 * input events, and the response that returns them as MouseInputEvent items. Unlike most requests
 * here it derives from RequestWithBrowserWindowPosition and sets NeedsPositionData. The same flag,
 * message id and 60000 ms timeout appear in the attributes, the constants and the base call.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request to get click events list.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.GetDebuggerClickEvents)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.NeedsPositionData)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Timeout), (ulong)60000)]
    internal class GetDebuggerClickEventsRequest : RequestWithBrowserWindowPosition
    {
        /// <summary>
        /// Keep these three constants in step with the attributes and with the arguments to the
        /// base constructor.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.GetDebuggerClickEvents;
        /// <summary>
        /// The mouse wheel events request uses this same flag, while the keyboard events request
        /// uses None.
        /// </summary>
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.NeedsPositionData;
        private const ulong s_Timeout = (ulong)60000;

        /// <summary>
        /// ClickRequest parameter
        /// </summary>
        [JsonPropertyName("clickRequest")]
        public ClickRequest ClickRequest { set; get; }
        

        /// <summary>
        /// TargetRectangle parameter
        /// </summary>
        [JsonPropertyName("targetRectangle")]
        public GetRectangleResponse TargetRectangle { set; get; }
        

        /// <summary>
        /// Constructor of type GetDebuggerClickEventsRequest
        /// </summary>
        public GetDebuggerClickEventsRequest(ClickRequest clickRequest, GetRectangleResponse targetRectangle) : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.GetDebuggerClickEvents, UiPath.Code.Shared.BrowserRequests.MetadataFlags.NeedsPositionData, 60000)
        {
            // Both values are assigned as given, with no null check.
            this.ClickRequest = clickRequest;
            this.TargetRectangle = targetRectangle;
        }
        /// <summary>
        /// The parameterless form fills both parts with default-constructed objects, so neither
        /// property starts null.
        /// </summary>
        public GetDebuggerClickEventsRequest() : this(new ClickRequest(), new GetRectangleResponse()) {}

    }

    /// <summary>
    /// Response to get click events list request.
    /// </summary>
    internal class GetDebuggerClickEventsResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// InputEvents parameter
        /// </summary>
        [JsonPropertyName("inputEvents")]
        public List<MouseInputEvent> InputEvents { set; get; } = [];
        
    }
}
