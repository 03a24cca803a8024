using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Runtime.InteropServices;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <summary>
    /// Internal class for obtaining the fulltext value for multiple AA elements in AA (Active Accessibility) operations
    /// Used to obtain the fulltext value based on matching elements
    /// </summary>
    internal class GetFullTextFromMultipleAAElementsRequest
    {
        /// <summary>
        /// Matched list of AA elements for an HWND while resolving a single selector 
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "std::vector<UiPath::AAObjectIdentifier>")]
        public int sameHwndElements { get; set; }

        /// <summary>
        /// Option bits passed through unchanged as a DWORD; this class gives them no meaning of its
        /// own.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "DWORD")]
        public int flags { get; set; }
    }
}
