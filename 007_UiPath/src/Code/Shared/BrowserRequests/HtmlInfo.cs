namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// One node of the ancestry the content script returns (TypeScript_Old "object"); no member of it is read on this side.
    /// </summary>
    internal class HtmlNodeInfo
    {
    }

    /// <summary>
    /// Task-mining info the content script returns (TypeScript_Old "object"); no member of it is read on this side.
    /// </summary>
    internal class HtmlTaskMiningInfo
    {
    }
}
