/*
 * Two container kinds: Tree is 0 and TreeNode is 1.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum HtmlContainerType {
    Tree,
    TreeNode,
};
