using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request to discover novel cross origin frame info for current frame.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.GetCrossOriginFrameInfo)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Timeout), (ulong)60000)]
    internal class GetCrossOriginFrameInfoRequest : BaseRequest
    {
        /// <summary>
        /// Must match the message id in the attribute above and in the base call. The request
        /// carries no fields of its own.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.GetCrossOriginFrameInfo;
        /// <summary>
        /// No position data is requested, unlike the click and wheel event requests.
        /// </summary>
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        /// <summary>
        /// 60000 ms is 60 s. The attribute and the base call repeat the value.
        /// </summary>
        private const ulong s_Timeout = (ulong)60000;

        /// <summary>
        /// Constructor of type GetCrossOriginFrameInfoRequest
        /// </summary>
        public GetCrossOriginFrameInfoRequest() : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.GetCrossOriginFrameInfo, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, 60000)
        {
        }

    }

    /// <summary>
    /// Response containing cross origin frame info.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddArchiveSerializer]
    internal class GetCrossOriginFrameInfoResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Unique identifier that is valid when requesting child frame discovery
        /// </summary>
        [JsonPropertyName("id")]
        public TargetFrameId Id { set; get; }
        
    }
}
