/*
 * Search mode: first match, all matches, or similar elements, numbered 0 to 2.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum SearchType
    {
        FIND_FIRST,
        FIND_ALL,
        FIND_SIMILAR
    }
}
