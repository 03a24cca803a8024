/*
 * Defines the text matching modes; values start at 1, so default(MatchingType), which is 0, names
 * no member.
 */
namespace UiPath.Code.Shared.AttributeDefines
{
    using UiPath.CodeGenerator.Annotations;

    internal enum MatchingType
    {
        Normal = 0x1,
        Regex = 0x2,
        Fuzzy = 0x3,
        FuzzyWords = 0x4,
    }
}
