/*
 * Defines a parameterless request for data on all browser windows and a response holding a list of
 * BrowserWindowData. The request always uses the same message id, no metadata flags and a 60000 ms
 * timeout, and no constructor accepts another timeout. The response list starts empty, so if the
 * field is absent the result has zero windows rather than null.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request to get browser windows data.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.GetBrowserWindowsData)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Timeout), (ulong)60000)]
    internal class GetBrowserWindowsDataRequest : BaseRequest
    {
        /// <summary>
        /// These three constants repeat the attribute values and the base-call arguments, so edit
        /// them all together.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.GetBrowserWindowsData;
        /// <summary>
        /// None means no metadata flag is set for this message.
        /// </summary>
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        private const ulong s_Timeout = (ulong)60000;

        /// <summary>
        /// Constructor of type GetBrowserWindowsDataRequest
        /// </summary>
        public GetBrowserWindowsDataRequest() : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.GetBrowserWindowsData, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, 60000)
        {
        }
    }

    /// <summary>
    /// Response to get browser windows data request.
    /// </summary>
    internal class GetBrowserWindowsDataResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// AllBrowserWindowsData parameter
        /// </summary>
        [JsonPropertyName("allBrowserWindowsData")]
        public List<BrowserWindowData> AllBrowserWindowsData { set; get; } = [];
        
    }
}
