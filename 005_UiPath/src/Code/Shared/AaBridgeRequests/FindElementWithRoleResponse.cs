using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Runtime.InteropServices;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <sumary>
    /// Internal class for FindElementWithRole response
    /// Used to return informations about the result
    /// </sumary>
    internal class FindElementWithRoleResponse
    {
        /// <sumary>
        /// Indicate if the element was found
        /// </sumary>
        public bool isFound { get; set; }
    
        /// <sumary>
        /// Used to return the AA name of the target element
        /// </sumary>
        [TypeMapping(GenLanguage.Cpp, "CString")]
        public int aaName { get; set; }
    }
}
