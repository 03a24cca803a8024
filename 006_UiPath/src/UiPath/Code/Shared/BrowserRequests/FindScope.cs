/*
 * Reach of an element search: direct children, all descendants, or top level only.
 */
namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum FindScope
    {
        FIND_CHILDREN = 0,
        FIND_DESCENDANTS = 1,
        FIND_TOP_LEVEL = 2
    }
}
