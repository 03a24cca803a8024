namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Status returned by content script in R_Tree_ExpandPath message.
    /// </summary>
    internal enum HtmlTreeExpandPathResult
    {
        /// <summary>
        /// Zero is Success. RetryAfterExpandNode asks for the call to be repeated.
        /// </summary>
        Success = 0,
        Failure,
        NotSupported,
        PathNotFound,
        NodeExpandFailure,
        RetryAfterExpandNode
    }
}
