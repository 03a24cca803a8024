/*
 * Defines the request that wraps a WriteTextRequest to get a list of keyboard input events, and
 * the response that returns them as KeyboardInputEvent items. It derives from BaseRequest with no
 * metadata flags and a fixed 60000 ms timeout. Unlike the click and mouse wheel requests it takes
 * no target rectangle and does not set NeedsPositionData.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request to get keyboard events list.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.GetDebuggerKeyboardEvents)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Timeout), (ulong)60000)]
    internal class GetDebuggerKeyboardEventsRequest : BaseRequest
    {
        /// <summary>
        /// Must match the attribute values and the base-call arguments.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.GetDebuggerKeyboardEvents;
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        private const ulong s_Timeout = (ulong)60000;

        /// <summary>
        /// WriteTextRequest parameter
        /// </summary>
        [JsonPropertyName("writeTextRequest")]
        public WriteTextRequest WriteTextRequest { set; get; }
        

        /// <summary>
        /// Constructor of type GetDebuggerKeyboardEventsRequest
        /// </summary>
        public GetDebuggerKeyboardEventsRequest(WriteTextRequest writeTextRequest) : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.GetDebuggerKeyboardEvents, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, 60000)
        {
            // Stored as given, with no null check.
            this.WriteTextRequest = writeTextRequest;
        }
        /// <summary>
        /// Uses a default WriteTextRequest, so the property is non-null after parameterless
        /// construction.
        /// </summary>
        public GetDebuggerKeyboardEventsRequest() : this(new WriteTextRequest()) {}

    }

    /// <summary>
    /// Response to get keyboard events list request.
    /// </summary>
    internal class GetDebuggerKeyboardEventsResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// InputEvents parameter
        /// </summary>
        [JsonPropertyName("inputEvents")]
        public List<KeyboardInputEvent> InputEvents { set; get; } = [];
        
    }
}
