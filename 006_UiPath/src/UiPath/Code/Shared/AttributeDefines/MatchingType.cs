using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.AttributeDefines
{
    /// <summary>
    /// Matching type for <see cref="MatchAttribute"/>
    /// </summary>
    internal enum MatchingType
    {
        /// <summary>
        /// Normal comparison (==).
        /// </summary>
        Normal = 1,

        /// <summary>
        /// Regex comparison
        /// </summary>
        Regex = 2,

        /// <summary>
        /// Fuzzy text matching with levenshtein distance
        /// </summary>
        Fuzzy = 3,

        /// <summary>
        /// Fuzzy text matching with words tokenization, each word matched individually
        /// </summary>
        FuzzyWords = 4
    }
}
