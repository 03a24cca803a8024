/*
 * Two search enums numbered from 0; this FindScope is separate from the InteropDefines FindScope.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum SearchType {
    FIND_FIRST,
    FIND_ALL,
    FIND_SIMILAR
};

enum FindScope {
    FIND_CHILDREN,
    FIND_DESCENDANTS,
    FIND_TOP_LEVEL
};
