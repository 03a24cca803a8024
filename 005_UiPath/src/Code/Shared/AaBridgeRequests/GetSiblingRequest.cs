using System;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <summary>
    /// Request class for GetSibling operations
    /// </summary>
    internal class GetSiblingRequest
    {
        /// <summary>
        /// AA identifier for the targeted element
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }

        /// <summary>
        /// Index of the target sibling node
        /// </summary>
        public int siblingIdxOffset { get; set; }
    }
}
