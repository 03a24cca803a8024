/*
 * Asks to set the selected items of the element with the given AA identifier, using item data
 * mapped to SelectItemsData.
 */
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    internal class SetSelectedItemsRequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }

        [TypeMapping(GenLanguage.Cpp, "SelectItemsData")]
        public int selectItemsData { get; set; }
    }
}
