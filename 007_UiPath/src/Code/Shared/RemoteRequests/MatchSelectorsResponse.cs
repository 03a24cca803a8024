/*
 * Returns match scores, whose C# type is object but whose C++ form is set by TypeMapping.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class MatchSelectorsResponse : BaseHResultResponse
    {
        /// <summary>
        /// In generated C++ this becomes a map from unsigned id to DoubleSummaryStatistics.
        /// </summary>
        [TypeMapping(CodeGenerator.GenLanguage.Cpp, "std::map<unsigned int, DoubleSummaryStatistics>")]
        public object MatchScores { get; set; } = new();
    }
}
