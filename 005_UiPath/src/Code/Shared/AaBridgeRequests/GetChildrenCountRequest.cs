using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <sumary>
    /// Used to request the number of children for an element
    /// </sumary>
    internal class GetChildrenCountRequest
    {
        /// <sumary>
        /// The element for which we want to compute the children count
        /// </sumary>
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }
    }
}
