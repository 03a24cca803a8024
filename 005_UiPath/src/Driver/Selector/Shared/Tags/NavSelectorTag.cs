/*
 * Extracts a positive "up" level count from a Nav selector tag. TryParse is the only way to build
 * one, and it fails for null or non-Nav tags.
 */
namespace UiPath.Driver.Selector.Shared.Tags
{
    internal class NavSelectorTag
    {
        private NavSelectorTag(int upLevels)
        {
            UpLevels = upLevels;
        }

        public int UpLevels { get; private set; }

        public static bool TryParse(SelectorTag tag, out NavSelectorTag navTag)
        {
            navTag = null;

            if (tag?.TagName != SelectorTagName.Nav)
                return false;

            var parsedUpLevels = 0;
            // A missing, non-numeric or non-positive value, such as up='abc' or up='0', leaves the
            // result at 0 or below, so TryParse returns false.
            if (tag.Attributes.TryGetValue(Attributes.Attr.UpLevels, out var upLevelsAttr)
                && int.TryParse(upLevelsAttr.Value, out var int_upLevelsAttr))
            {
                parsedUpLevels = int_upLevelsAttr;
            }

            if (parsedUpLevels <= 0)
                return false;

            navTag = new NavSelectorTag(parsedUpLevels);
            return true;
        }
    }
}
