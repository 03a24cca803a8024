using System.Collections.Generic;
using System.Linq;

namespace UiPath.Driver.Selector.Shared
{
    // Short implementation of a simple XML node.
    internal class SimpleXmlNode
    {
        private readonly string _name;

        private readonly List<SimpleXmlAttribute> _attributes = new List<SimpleXmlAttribute>();

        public SimpleXmlNode(string name) {
            _name = name;
        }

        public IReadOnlyCollection<SimpleXmlAttribute> Attributes => _attributes.AsReadOnly();

        public SimpleXmlAttribute AddAttribute(string name, string value)
        {
            var attribute = new SimpleXmlAttribute(name, value);
            _attributes.Add(attribute);
            return attribute;
        }

        public string ToXml()
        {
            // convert attributes to string.
            // Note: we do not need any white space separators because attributes contain spaces!
            var attrString = _attributes.Aggregate("", (aggregated, attr) =>
                aggregated + " " + attr.Name + "='" + SelectorTools.EscapeForXML(attr.Value) + "'");

            var xmlString = "<"+_name + attrString + "/>";

            return xmlString;
        }
    }
}
