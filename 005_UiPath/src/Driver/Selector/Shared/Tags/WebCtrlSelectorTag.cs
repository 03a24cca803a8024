/*
 * Splits a generic selector tag into web-control form. The idx and tag attributes move into Index
 * and WebTag, the rest stay in Attributes, and the greedy flag is carried over. Empty returns a
 * fresh instance on each call.
 */
using UiPath.Code.Shared.AttributeDefines;
using System.Collections.Generic;
using UiPath.Driver.Selector.Shared.Attributes;

namespace UiPath.Driver.Selector.Shared.Tags
{
    internal class WebCtrlSelectorTag
    {
        private WebCtrlSelectorTag()
        {
            WebTag = string.Empty;
            Index = 1;
            IsGreedySearch = false;
            Attributes = new Dictionary<string, SelectorAttrValue>();
        }

        public WebCtrlSelectorTag(SelectorTag tag)
        {
            var attributes = new Dictionary<string, SelectorAttrValue>(tag.Attributes);
            int idx = 1;

            // The copy uses the default case-sensitive comparer, so only an exact "idx" key is
            // taken. An unparsable value such as idx='*' keeps Index at 1 but is still removed.
            if (attributes.TryGetValue(Attr.Idx, out var idxOutVal))
            {
                if (int.TryParse(idxOutVal.Value, out var parsedIndex))
                    idx = parsedIndex;

                attributes.Remove(Attr.Idx);
            }

            var tagVal = string.Empty;
            if (attributes.TryGetValue(Attr.Tag, out var tagOut))
            {
                tagVal = tagOut.Value;
                attributes.Remove(Attr.Tag);
            }

            WebTag = tagVal;
            Index = idx;
            Attributes = attributes;
            IsGreedySearch = tag.IsGreedySearch;
        }

        public string WebTag { get; private set; }
        public int Index { get; private set; }
        public bool IsGreedySearch { get; private set; }
        public IReadOnlyDictionary<string, SelectorAttrValue> Attributes { get; private set; }

        public static WebCtrlSelectorTag Empty => new WebCtrlSelectorTag();
    }
}
