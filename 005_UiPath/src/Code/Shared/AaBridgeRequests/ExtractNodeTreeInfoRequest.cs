/*
 * Carries an element's AA identifier, mapped to a C++ AA object identifier, plus node-tree options
 * that default to a new instance.
 */
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.DriverComTypes;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    internal class ExtractNodeTreeInfoRequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }

        public NodeTreeInfoOptions options { get; set; } = new NodeTreeInfoOptions();
    }
}
