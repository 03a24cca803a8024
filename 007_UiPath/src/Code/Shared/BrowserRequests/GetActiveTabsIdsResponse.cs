using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.InteropDefines;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Response containing active tab IDs.
    /// </summary>
    internal class GetActiveTabsIdsResponse : GetActiveTabsResponse
    {
    }
}
