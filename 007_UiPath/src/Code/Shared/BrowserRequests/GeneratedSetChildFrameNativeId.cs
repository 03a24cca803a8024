/*
 * Defines the request that assigns a numeric native id to a browser child frame identified by a
 * TargetFrameId, and a response that holds only its return code. The class is partial, and its
 * parameterless constructor delegates to a five-argument constructor of the same class.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.InteropDefines;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request to set the native identifier of a browser child frame.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.SetChildFrameNativeId)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Timeout), (ulong)60000)]
    internal partial class SetChildFrameNativeIdRequest : BaseRequest
    {
        /// <summary>
        /// Must stay equal to the attribute values and the base-call arguments.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.SetChildFrameNativeId;
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        private const ulong s_Timeout = (ulong)60000;

        /// <summary>
        /// ChildFrameId parameter
        /// </summary>
        [JsonPropertyName("childFrameId")]
        public TargetFrameId ChildFrameId { set; get; }
        
        /// <summary>
        /// NativeFrameId parameter
        /// </summary>
        [JsonPropertyName("nativeFrameId")]
        public double NativeFrameId { set; get; }
        
        
        /// <summary>
        /// Passes zero for the first two arguments and a TargetFrameId of type NativeFrameId with
        /// null int and element data and a native id of 0d. The final argument is 0u.
        /// </summary>
        public SetChildFrameNativeIdRequest() : this(0, 0, new TargetFrameId(FrameIdType.NativeFrameId, default(int?), (HtmlElementIdData?)null, 0d), 0, 0u) {}

        
    }

    /// <summary>
    /// Response to set child frame native id request.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddArchiveSerializer]
    internal class SetChildFrameNativeIdResponse : RequestRetCodeResponse
    {
    }
}
