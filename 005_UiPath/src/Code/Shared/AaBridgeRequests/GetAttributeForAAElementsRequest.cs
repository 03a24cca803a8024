using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <summary>
    /// Internal class for obtaining attribute value for multiple AA elements in AA (Active Accessibility) operations
    /// Used to obtain attribute value based on matching elements and attribute name
    /// </summary>
    internal class GetAttributeForAAElementsRequest
    {
        /// <summary>
        /// Matched list of AA elements for an HWND while resolving a single selector
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "std::vector<UiPath::AAObjectIdentifier>")]
        public int sameHwndElements { get; set; }

        /// <summary>
        /// Name of the attribute we will need to extract, for instance the value or href
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "CString")]
        public int attributeName { get; set; }
    }
}
