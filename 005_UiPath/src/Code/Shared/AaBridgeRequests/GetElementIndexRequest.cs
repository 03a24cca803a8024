using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Runtime.InteropServices;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <summary>
    /// Internal class for getting element index in AA (Active Accessibility) operations
    /// Used to identify specific element index when performing automation tasks
    /// </summary>
    internal class GetElementIndexRequest
    {
        /// <sumary>
        /// The ancestor's window handle
        /// </sumary>
        [TypeMapping(GenLanguage.Cpp, "HWND")]
        public int ancestorWnd { get; set; }

        /// <summary>
        /// The parent container's AA identifier
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int ancestorAaId { get; set; }

        /// <summary>
        /// Used to obtain the target AA identifier
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int targetAaId { get; set; }

        /// <summary>
        /// Attribute map of the target element, typed on the C++ side as a heap attribute map.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "AaBridgeLib::CHeapAttrMap")]
        public int targetAttrMap { get; set; }

    }
}
