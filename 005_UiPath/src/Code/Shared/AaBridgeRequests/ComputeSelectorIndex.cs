using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <summary>
    /// Request class for ComputeSelectorIndex operations
    /// </summary>
    internal class ComputeSelectorIndexRequest
    {

        /// <summary>
        /// Selector XML where the index should be added
        /// </summary>
        public string xmlSelector { get; set; } = string.Empty;

        /// <summary>
        /// AA identifier for the referenced element
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaAncestorId { get; set; }

        /// <summary>
        /// AA identifier for the element pointed to by the selector
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaTargetId { get; set; }

        /// <summary>
        /// Timeout in milliseconds for compute selector
        /// </summary>
        public int timeoutMs { get; set; }
    }

    /// <summary>
    /// Response class for ComputeSelectorIndex operations
    /// </summary>
    internal class ComputeSelectorIndexResponse
    {
        /// <summary>
        /// True if the selector computation was good
        /// </summary>
        public bool success { get; set; }

        /// <summary>
        /// The index of the selector supplied in the request or -1 if something wrong has happened
        /// </summary>
        public int selectorIndex { get; set; }
    }
}
