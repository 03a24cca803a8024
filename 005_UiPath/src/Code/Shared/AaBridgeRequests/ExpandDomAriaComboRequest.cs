using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <summary>
    /// Request class for ExpandDomAriaCombo operations
    /// </summary>
    internal class ExpandDomAriaComboRequest
    {
        /// <summary>
        /// AA identifier for the targeted element
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }

        /// <summary>
        /// Whether to expand or collapse the combo box
        /// </summary>
        public bool shouldExpand { get; set; }
    }
}
