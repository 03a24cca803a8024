namespace UiPath.Code.Shared.EmbeddedBackendMessages
{
    /// <summary>
    /// The data of a monitored native event that matched a filter (NativeEventMessage.MatchedData).
    /// </summary>
    internal class BrowserNativeEventMatchedData
    {
    }
}
