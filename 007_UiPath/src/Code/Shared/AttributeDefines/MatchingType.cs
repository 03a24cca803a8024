/*
 * Internal enum of matching modes numbered from 1, leaving default 0 unnamed.
 */
namespace UiPath.Code.Shared.AttributeDefines
{
    internal enum MatchingType
    {
				Normal = 1,
				Regex = 2,
				Fuzzy = 3,
				FuzzyWords = 4,
    }
}
