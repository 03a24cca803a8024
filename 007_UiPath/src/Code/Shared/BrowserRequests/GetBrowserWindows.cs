/*
 * Defines the message that lists browser windows. The request carries no payload, and the response
 * returns window ids as doubles. Its C++ ForceSuccess override has an empty body, unlike the
 * data-scraping responses that set retCode.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.GetBrowserWindows)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class GetBrowserWindowsRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.GetBrowserWindows;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000UL;

        public GetBrowserWindowsRequest()
          : base(ENativeMessage.GetBrowserWindows, MetadataFlags.None, 60000UL)
        {
        }
    }

    [CppAdditionalClassBody("virtual void ForceSuccess() override {}")]
    internal class GetBrowserWindowsResponse : BaseResponse
    {
        /// <summary>
        /// The C# name is WindowsIds while the wire name is windowIds; code that reads the JSON
        /// must use the latter.
        /// </summary>
        [JsonPropertyName("windowIds")]
        public List<double> WindowsIds { get; set; } = new List<double>();
    }
}
