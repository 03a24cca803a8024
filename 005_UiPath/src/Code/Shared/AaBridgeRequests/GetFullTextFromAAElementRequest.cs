using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Runtime.InteropServices;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <summary>
    /// Internal class for obtaining the fulltext value for an AA element in AA (Active Accessibility) operations
    /// Used to obtain the fulltext value based on an AA identifier
    /// </summary>
    internal class GetFullTextFromAAElementRequest
    {
        /// <summary>
        /// The AA identifier for the AA element 
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }

        /// <summary>
        /// Option bits passed as a DWORD that change how the full text is read for this element.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "DWORD")]
        public int flags { get; set; }
    }
}
