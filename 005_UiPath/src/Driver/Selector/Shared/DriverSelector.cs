/*
 * Holds the ordered list of parsed selector tags that SelectorParser produces from one selector
 * string.
 */
using System.Collections.Generic;
using UiPath.Driver.Selector.Shared.Tags;

namespace UiPath.Driver.Selector.Shared
{
    internal class DriverSelector
    {
        public DriverSelector(IReadOnlyList<SelectorTag> tags)
        {
            Tags = tags;
        }

        public IReadOnlyList<SelectorTag> Tags { get; }
    }
}
