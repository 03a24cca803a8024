using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <sumary>
    /// Response to the GetChildrenCountRequest
    /// </sumary>
    internal class GetChildrenCountResponse
    {
        /// <sumary>
        /// Result of the aa operation
        /// </sumary>
        [TypeMapping(GenLanguage.Cpp, "HRESULT")]
        public int hRes { get; set; }
        /// <summary>
        /// Number of children; check hRes before relying on it.
        /// </summary>
        public int childrenCount { get; set; }
    }
}
