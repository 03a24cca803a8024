/*
 * Describes a selector search below a parent AA element. Each int property is mapped by
 * TypeMapping to a C++ type, such as a vector of partial search requests and a DWORD timeout.
 */
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    internal class FindSelectorsRequest
    {

        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaParentId { get; set; }

        [TypeMapping(GenLanguage.Cpp, "std::vector<UiPath::Search::PartialSearchRequest>")]
        public int partialRequests { get; set; }

        [TypeMapping(GenLanguage.Cpp, "DWORD")]
        public int timeoutMs { get; set; }

        [TypeMapping(GenLanguage.Cpp, "UiPath::Search::ResultId")]
        public int startWithId { get; set; }
    }
}
