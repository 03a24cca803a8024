using System.Collections.Generic;
using UiPath.Code.Shared.DriverComTypes;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// %codeGenIgnore%
    ///
    internal class ExtractNodeTreeInfoRequest
    {
        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }

        /// %codeGenIgnore%
        ///
        public NodeTreeInfoOptions options { get; set; } = new NodeTreeInfoOptions();
    }

    /// %codeGenIgnore%
    ///
    internal class ExtractNodeTreeInfoResponse
    {
        /// %codeGenIgnore%
        ///
        public bool success { get; set; }

        /// %codeGenIgnore%
        ///
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(CodeGenerator.GenLanguage.Cpp, "UiPath::Search::AaCrossProcessFindSelectorResultVector")]
        public List<int> searchResults { get; set; } = new List<int>();
    }
}
