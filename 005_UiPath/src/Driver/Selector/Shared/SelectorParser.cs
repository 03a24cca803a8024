/*
 * Turns an XML selector string, which is a run of tag elements, into a DriverSelector. The string
 * is wrapped in a root that declares the modifier prefixes, and each child element becomes a
 * SelectorTag. ParseSelectorTag maps the element name to SelectorTagName, builds the attribute map
 * with ParseAttrMap, drops attributes that never got a plain value, and then decides whether the
 * tag uses greedy search. Any unknown tag, unknown namespace or unparseable modifier value makes
 * the whole parse return null. Exceptions are logged and also give null. IsRemoteDesktopSelector
 * builds on ParseSelector and inspects only the first tag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Driver.Logging.Shared;
using UiPath.Driver.Selector.Shared.Attributes;
using UiPath.Driver.Selector.Shared.Tags;

namespace UiPath.Driver.Selector.Shared
{
    internal static class SelectorParser
    {
        /// <summary>
        /// Each prefix is bound to a namespace URI spelled like the prefix itself. So an attribute
        /// written as matching:name='...' reaches ParseAttrMap with NamespaceURI "matching", which
        /// the enum parse can map directly.
        /// </summary>
        private const string RootAttributes = "xmlns='' xmlns:omit='omit' " +
                                              "xmlns:matching='matching' xmlns:fuzzylevel='fuzzylevel' xmlns:casesensitive='casesensitive'";

        public static DriverSelector ParseSelector(string xmlSelector)
        {
            try
            {
                // With no resolver, the document does not fetch external DTDs or entities while
                // loading.
                var xmlDoc = new XmlDocument { XmlResolver = null };       
                // A selector can hold several top-level elements, so the synthetic root makes it
                // one well-formed document. Malformed XML throws here and ends up in the catch
                // below.
                xmlDoc.LoadXml(xml: "<root " + RootAttributes + ">" + xmlSelector + "</root>");

                if (xmlDoc.DocumentElement is null)
                {
                    return null;
                }

                var selectorTags = new List<SelectorTag>();

                // A child that is not a known tag element, such as a text node named "#text",
                // fails the enum parse in ParseSelectorTag.
                foreach (XmlNode child in xmlDoc.DocumentElement.ChildNodes)
                {
                    var selectorTag = ParseSelectorTag(child);
                    // One bad tag invalidates the whole selector instead of being skipped.
                    if (selectorTag is null) return null;
                    selectorTags.Add(selectorTag);
                }

                return new DriverSelector(selectorTags);
            }
            catch (Exception exception)
            {
                // Callers get the same null for malformed XML as for an unknown tag or a bad
                // modifier value.
                Log.Error(exception.ToString());
            }
            return null;
        }

        /// <summary>
        /// SelectorParser.IsRemoteDesktopSelector 
        ///    Check if the first node is "html" type if any node exists.
        /// </summary>
        public static bool IsRemoteDesktopSelector(string xmlSelector)
        {
            // Null or whitespace input returns false without parsing or logging.
            if(string.IsNullOrWhiteSpace(xmlSelector))
            {
                return false;
            }
            var driverSelector = ParseSelector(xmlSelector);
            if (driverSelector is null || driverSelector.Tags.Count == 0)
            {
                return false;
            }
            // Only the first tag decides. For example, "<rdp /><x />" gives true, because the enum
            // parse ignores case and maps "rdp" to Rdp.
            return driverSelector.Tags[0].TagName == SelectorTagName.Rdp;
        }

        private static SelectorTag ParseSelectorTag(XmlNode child)
        {
            // Matching ignores case, so <RDP> and <rdp> map to the same tag name.
            if (!Enum.TryParse<SelectorTagName>(child.Name, true, out var tagName)) return null;

            var attrMap = ParseAttrMap(child);
            if (attrMap == null) return null;

            // This runs after all modifiers are parsed, so an attribute that only had modifiers,
            // such as matching:x with no plain x, is dropped together with those modifiers.
            RemoveNullAttributes(attrMap);
            
            // This must follow RemoveNullAttributes, because the idx check calls Value.Equals,
            // which needs a non-null Value.
            ProcessIsNonGreedySearchAttr(attrMap, out var isGreedySearch);

            // OuterXml keeps the element's source text, including any omit: attributes that the
            // map skipped.
            return new SelectorTag(tagName, isGreedySearch, attrMap, child.OuterXml);
        }

        private static Dictionary<string, SelectorAttrValue> ParseAttrMap(XmlNode child)
        {
            if (child.Attributes == null) return null;

            var attrMap = new Dictionary<string, SelectorAttrValue>();

            foreach (XmlAttribute xmlAttribute in child.Attributes)
            {
                // A null namespace marks a plain attribute whose text is the value to match.
                SelectorAttributeNamespace? attrNamespace = null;
                if (!string.IsNullOrEmpty(xmlAttribute.NamespaceURI))
                {
                    // The URI is parsed ignoring case, so "fuzzylevel" maps to FuzzyLevel. A URI
                    // that is not a member of the enum rejects the whole map.
                    var convertResult = Enum.TryParse<SelectorAttributeNamespace>(xmlAttribute.NamespaceURI, true, out var attrNamespaceParsed);
                    if (!convertResult) return null;
                    // Ignoring omit namespace (but the attribute is present in the 'selector tag' and 'attr map')
                    if (attrNamespaceParsed == SelectorAttributeNamespace.Omit) continue;
                    attrNamespace = attrNamespaceParsed;
                }

                SelectorAttrValue attr = null;
                var attrLocalName = xmlAttribute.LocalName;
                // The plain value and its modifiers share one entry keyed by local name. So
                // name='a' and fuzzylevel:name='0.5' fill the same SelectorAttrValue, whichever
                // comes first.
                if (attrMap.ContainsKey(attrLocalName))
                {
                    attr = attrMap[attrLocalName];
                }
                else
                {
                    attr = new SelectorAttrValue
                    {
                        Name = attrLocalName,
                        IsCaseSensitive = IsDefaultCaseSensitive(attrLocalName)
                    };
                    attrMap.Add(attrLocalName, attr);
                }

                if (!attrNamespace.HasValue)
                {
                    attr.Value = xmlAttribute.Value;
                    continue;
                }

                switch (attrNamespace.Value)
                {
                    case SelectorAttributeNamespace.Matching:
                        var matchingTypeFromString = SelectorTools.GetMatchingTypeFromString(xmlAttribute.Value);
                        // An unrecognised matching type rejects the whole selector.
                        if (!matchingTypeFromString.HasValue) return null;
                        attr.MatchingType = matchingTypeFromString.Value;
                        break;
                    case SelectorAttributeNamespace.FuzzyLevel:
                        // The invariant culture makes "0.5" parse the same under any locale. No
                        // range is enforced, so values like 5 or -1 are kept.
                        if (double.TryParse(s: xmlAttribute.Value,
                            NumberStyles.Any,
                            CultureInfo.InvariantCulture,
                            result: out double fuzzyLevel))
                        {
                            attr.FuzzyLevel = fuzzyLevel;
                        }
                        else
                        {
                            return null;
                        } 
                        break;
                    case SelectorAttributeNamespace.CaseSensitive:
                        // The value can be "true" or "false", or an integer where any nonzero
                        // value means true. For example, "0" gives false and "2" gives true.
                        if (bool.TryParse(value: xmlAttribute.Value, result: out bool boolValue))
                        {
                            attr.IsCaseSensitive = boolValue;
                        } else if (int.TryParse(s: xmlAttribute.Value, result: out int intValue))
                        {
                            attr.IsCaseSensitive = intValue != 0;
                        }
                        else
                        {
                            return null;
                        }
                        break;
                }
            }

            return attrMap;
        }

        /// <summary>
        /// Attributes named like Attr.ProcessName or Attr.Tag, compared ignoring case, default to
        /// case-insensitive. Every other name defaults to case-sensitive.
        /// </summary>
        private static bool IsDefaultCaseSensitive(string attrLocalName)
        {
            return !string.Equals(attrLocalName, Attr.ProcessName, comparisonType: StringComparison.OrdinalIgnoreCase) &&
                   !string.Equals(attrLocalName, Attr.Tag, comparisonType: StringComparison.OrdinalIgnoreCase);
        }

        private static void RemoveNullAttributes(Dictionary<string, SelectorAttrValue> attrMap)
        {
            // remove attributes that have no value (such as <app />)
            foreach (var toDelete in attrMap.Where(keyValuePair => keyValuePair.Value.Value == null)
                                            .Select(keyValuePair => keyValuePair.Key).ToList())
            {
                // The keys are copied with ToList first, because removing from a dictionary while
                // enumerating it would throw.
                attrMap.Remove(toDelete);
            }
        }

        private static void ProcessIsNonGreedySearchAttr(Dictionary<string, SelectorAttrValue> attrMap,
                                                            out bool isGreedySearch)
        {
            // Tags start as greedy and lose that status either through idx='*' or through a
            // matching type other than Normal or Regex.
            isGreedySearch = true;
            // backwards compatibility - instead of Idx there was idx attribute
            if (attrMap.TryGetValue(Attr.Idx, out var attrIdx) && attrIdx.Value.Equals("*"))
            {
                // The idx lookup uses the dictionary's default ordinal, case-sensitive key
                // comparison. The attribute is removed so it takes no part in attribute matching.
                isGreedySearch = false;
                attrMap.Remove(Attr.Idx);
            }

            // a tag is of nongreedy search type if we use advanced search techniques (~ or index)
            isGreedySearch = isGreedySearch && attrMap.All(keyValuePair => (keyValuePair.Value.MatchingType ==
                                                                            MatchingType.Normal) ||
                                                                            keyValuePair.Value.MatchingType ==
                                                                            MatchingType.Regex);
        }
    }
}
