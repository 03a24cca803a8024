/*
 * Reports whether node-tree extraction succeeded, with search results that start as an empty list
 * and map to a cross-process find-selector result vector.
 */
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Collections.Generic;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    internal class ExtractNodeTreeInfoResponse
    {
        public bool success { get; set; }

        [TypeMapping(GenLanguage.Cpp, "UiPath::Search::AaCrossProcessFindSelectorResultVector")]
        public List<int> searchResults { get; set; } = new List<int>();
    }
}
