/*
 * Wraps a parsed selector tag. It copies the attribute dictionary into the base data, precomputes
 * whether any attribute uses fuzzy matching, and keeps the tag name and source XML out of JSON
 * serialization.
 */
using UiPath.Code.Shared.AttributeDefines;
using System.Collections.Generic;
using System.Linq;
using UiPath.Code.Shared.BrowserRequests;
using UiPath.Driver.Shared.Attributes;

namespace UiPath.Driver.Selector.Shared.Tags
{
    internal class SelectorTag : SelectorTagData
    {
        public SelectorTag(SelectorTagName tag, bool isGreedySearch, Dictionary<string, SelectorAttrValue> attributes, string xmlString)
            : base(new Dictionary<string, SelectorAttrValue>(attributes),
                IsAnyAttributeFuzzy(attributes), isGreedySearch)
        {
            TagName = tag;
            XMLString = xmlString;
        }

        // tag name member is not serialized because we don't unserialize it for the drivers.
        // Individual drivers specify the tag to use when generating selector
        [System.Text.Json.Serialization.JsonIgnore]
        public SelectorTagName TagName {get;}

        [System.Text.Json.Serialization.JsonIgnore]
        [UiPath.Driver.Shared.Attributes.ExcludeFromComparison]
        public string XMLString { get; }

        /// <summary>
        /// Static because it runs inside the base-constructor call, before the instance exists. It
        /// returns true when any value is Fuzzy or FuzzyWords, and false for an empty map or for
        /// only Normal and Regex values.
        /// </summary>
        private static bool IsAnyAttributeFuzzy(IReadOnlyDictionary<string, SelectorAttrValue> attributes)
        {
            return attributes.Any(attr => attr.Value.MatchingType == MatchingType.Fuzzy
                                          || attr.Value.MatchingType == MatchingType.FuzzyWords);
        }

    }
}
