using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Runtime.InteropServices;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <sumary>
    /// Internal class for FindElementWithRole request
    /// Used to request find operation of an element with a given role
    /// </sumary>
    internal class FindElementWithRoleRequest
    {
        /// <sumary>
        /// The window handle in which the search is performed.
        /// </sumary>
        [TypeMapping(GenLanguage.Cpp, "HWND")]
        public int commWnd { get; set; }

        /// <sumary>
        /// The ElementRole identifier of the aa element that should be found.
        /// </sumary>
        public int elementRole { get; set; }

        /// <sumary>
        /// The max depth to be used in the search
        /// </sumary>
        public int maxDepthToSearch { get; set; }
    }
}
