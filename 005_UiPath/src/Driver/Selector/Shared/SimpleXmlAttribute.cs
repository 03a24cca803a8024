/*
 * Holds a name and value pair, both set once through the constructor.
 */
namespace UiPath.Driver.Selector.Shared
{
    internal class SimpleXmlAttribute
    {
        public SimpleXmlAttribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        
        public string Value { get; }
    }
}
