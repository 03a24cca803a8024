using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Runtime.InteropServices;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <sumary>
    /// Internal class for GetAANameFromWindow response
    /// Used to return informations about the result of the AA name retrieval
    /// </sumary>
    internal class GetAANameFromWindowResponse
    {
        /// <sumary>
        /// Indicating if we were able to obtain the AA name succesfully
        /// </sumary>
        public bool success { get; set; }

        /// <sumary>
        /// Used to return the AA name of the target element
        /// </sumary>
        [TypeMapping(GenLanguage.Cpp, "CString")]
        public int aaName { get; set; }
    }
}
