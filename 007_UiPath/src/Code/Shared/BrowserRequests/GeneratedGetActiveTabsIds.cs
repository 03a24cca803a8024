using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request for retrieving active tab IDs from the browser.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.GetActiveTabsIds)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Timeout), (ulong)60000)]
    internal class GetActiveTabsRequest : BaseRequest
    {
        /// <summary>
        /// GetActiveTabsIdsRequest derives from this class and adds nothing, so both send this same
        /// message id.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.GetActiveTabsIds;
        /// <summary>
        /// No metadata flags are set, and the request carries no fields of its own.
        /// </summary>
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        /// <summary>
        /// 60000 ms is 60 s. The same value sits in the Timeout attribute and in the literal passed
        /// to the base, and they must agree.
        /// </summary>
        private const ulong s_Timeout = (ulong)60000;

        /// <summary>
        /// Constructor of type GetActiveTabsRequest
        /// </summary>
        public GetActiveTabsRequest() : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.GetActiveTabsIds, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, 60000)
        {
        }
    }

    /// <summary>
    /// Request for retrieving active tab IDs from the browser.
    /// </summary>
    internal class GetActiveTabsIdsRequest : GetActiveTabsRequest
    {
    }

    /// <summary>
    /// Response containing active tab IDs.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddArchiveSerializer]
    internal class GetActiveTabsResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// List of tab custom IDs
        /// </summary>
        [JsonPropertyName("tabCustomIds")]
        public List<string> TabCustomIds { set; get; } = [];
        
    }
}
