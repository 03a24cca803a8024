/*
 * Carries the tab count beside the inherited return code; the count is 0 until it is set.
 */
using System.Text.Json.Serialization;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class GetTabCountResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("tabCount")]
        public int TabCount
        {
            get;
            set;
        }
    }
}
