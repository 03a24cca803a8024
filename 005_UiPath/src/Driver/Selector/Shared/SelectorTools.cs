using UiPath.Code.Shared.AttributeDefines;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace UiPath.Driver.Selector.Shared
{
    internal static class SelectorTools
    {
        private const string ATTR_NAMESPACE_NONE = "";
        private const string ATTR_NAMESPACE_OMIT = "omit";
        private const string ATTR_NAMESPACE_MATCHING = "matching";
        private const string ATTR_NAMESPACE_FUZZYLEVEL = "fuzzylevel";
        private const string ATTR_NAMESPACE_CASESENSITIVE = "casesensitive";

        public const int DEFAULT_IDX = 0;
        public const int INVALID_IDX = -1;
        public const int NON_GREEDY_IDX = -2;

        public static string GetXMLUsingAttributes(Dictionary<string, string> attributes, int index, string system)
        {
            var xmlNode = new SimpleXmlNode(system);
            foreach (var attr in attributes)
            {
                var attrName = attr.Key;
                var attrVal = SanitizeStringForXML(attr.Value, false, "?");
                xmlNode.AddAttribute(attrName, attrVal);
            }

            string index_node = null;
            if (index == NON_GREEDY_IDX) //For non-greedy search, we need to add 'idx' attribute '*'.
            {
                index_node = "*";
            }
            else if(index > 0) //For greedy search, we need to add 'idx' attribute only if index > 0. Because the default value for this attribute is 1.
            {
                index_node = index.ToString();
            }

            if (index_node != null && !string.IsNullOrWhiteSpace(index_node))
            {
                xmlNode.AddAttribute(Attributes.Attr.Idx, index_node);
            }

            return xmlNode.ToXml();
        }

        /// <summary>
        /// Converts a matching type attribute value to <see cref="MatchingType"/>.
        /// </summary>
        /// <param name="value">Matching type attribute value.</param>
        /// <returns>A <see cref="MatchingType"/> corresponding to the <paramRef name="value"/> parameter.</returns>
        public static MatchingType? GetMatchingTypeFromString(string value)
        {
            // Default for UI elements (not really useful because we always specify the matching type):
            if (string.IsNullOrEmpty(value))
            {
                return MatchingType.Normal;
            }
            else if (string.Equals(value, MatchingType.Fuzzy.ToString(), System.StringComparison.InvariantCultureIgnoreCase))
            {
                return MatchingType.Fuzzy;
            }
            else if (string.Equals(value, MatchingType.FuzzyWords.ToString(), System.StringComparison.InvariantCultureIgnoreCase))
            {
                return MatchingType.FuzzyWords;
            }
            else if (string.Equals(value, MatchingType.Regex.ToString(), System.StringComparison.InvariantCultureIgnoreCase))
            {
                return MatchingType.Regex;
            }

            return null;
        }

        // After this, selector must be valid to send to driver
        public static string SanitizeStringForXML(string value, bool eolFilter, string replacement)
        {
            if(eolFilter) {
                value = value.Replace('\r', ' ');
                value = value.Replace('\n', ' ');
            }
            return Regex.Replace(value, @"[\x00-\x08\x0B\x0C\x0E-\x1F\x7F]", replacement);
        }

        // Escape string for XML attribute values
        internal static string EscapeForXML(string value)
        {
            return System.Security.SecurityElement.Escape(value);
        }

        // Truncate string to maxLength and use wildcard (*) at the end of it if it needs to be truncated
        internal static string TruncateStringUsingWildcard(string value, int maxLength)
        {
            if(string.IsNullOrEmpty(value) || value.Length <= maxLength)
            {
                return value;
            }

            value = value.Substring(0, maxLength);
            if(!value.EndsWith("*"))
            {
                value = value + "*";
            }
            
            return value;
        }
    }
}
