/*
 * Returns a select-items error code together with the selected items, which map to a heap array of
 * COM BSTR strings.
 */
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    internal class GetSelectedItemsResponse
    {
        [TypeMapping(GenLanguage.Cpp, "E_SELECT_ITEMS_ERR")]
        public int errorCode { get; set; }

        [TypeMapping(GenLanguage.Cpp, "CHeapArray<CComBSTR>")]
        public int selectedItems { get; set; }
    }
}
