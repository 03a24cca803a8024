/*
 * Two selector strings, a window part and a child part, set once by the constructor and read-only
 * from outside; null values are stored as given.
 */
namespace UiPath.Driver.Shared
{
    public class PartialSelectorResult
    {
        public string WindowSelector { get; private set; }
        public string ChildSelector { get; private set; }

        public PartialSelectorResult(string windowSelector, string childSelector)
        {
            WindowSelector = windowSelector;
            ChildSelector = childSelector;
        }
    }
}
