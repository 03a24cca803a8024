namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Types of html containers for R_FindContainer.
    /// </summary>
    internal enum HtmlContainerType
    {
        /// <summary>
        /// Numbered by position from 0.
        /// </summary>
        Tree = 0,
        TreeNode
    }
}
