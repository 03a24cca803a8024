/*
 * Holds one selector attribute as fixed values: its name and value, whether it is active, its
 * matching type and its fuzzy level. All values are set once in the constructor and exposed
 * through read-only properties.
 */
using UiPath.Code.Shared.AttributeDefines;

namespace UiPath.Driver.Selector.Shared
{
    internal class SelectorTagAttribute
    {
        public SelectorTagAttribute(string name, string value, bool isActive, MatchingType matchingType, double fuzzyLevel)
        {
            Name = name;
            Value = value;
            IsActive = isActive;
            MatchingType = matchingType;
            FuzzyLevel = fuzzyLevel;
        }

        public string Name { get; }
        
        public string Value { get; }
        
        public bool IsActive { get; }
        
        public MatchingType MatchingType { get; }
        
        public double FuzzyLevel { get; }
    }
}
