/*
 * Defines a parameterless request for one browser window's data and a response that holds a single
 * BrowserWindowData. The response property is named BrowserWindowsData but is serialized as
 * browserWindowData. It is initialized with a new object, so a response that lacks that field
 * still has a non-null value.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request to get browser window data.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.GetWindowData)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Timeout), (ulong)60000)]
    internal class GetWindowDataRequest : BaseRequest
    {
        /// <summary>
        /// The three constants repeat the attribute values and the base-call arguments. A change to
        /// the message id, the flags or the 60000 ms timeout must be made in all three places.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.GetWindowData;
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        private const ulong s_Timeout = (ulong)60000;

        /// <summary>
        /// Constructor of type GetWindowDataRequest
        /// </summary>
        public GetWindowDataRequest() : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.GetWindowData, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, 60000)
        {
        }
    }

    /// <summary>
    /// Response to get browser window data request.
    /// </summary>
    internal class GetWindowDataResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// BrowserWindowsData parameter
        /// </summary>
        [JsonPropertyName("browserWindowData")]
        public BrowserWindowData BrowserWindowsData { set; get; } = new BrowserWindowData();
        
    }
}
