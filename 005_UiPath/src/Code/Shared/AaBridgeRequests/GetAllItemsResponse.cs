using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <summary>
    /// Represents the result of GetAllItems AA request.
    /// </summary>
    internal class GetAllItemsResponse
    {
        /// <summary>
        /// Gets or sets the select error code.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "E_SELECT_ITEMS_ERR")]
        public int selectErrorCode { get; set; }
        /// <summary>
        /// Gets or sets the selected items BSTR array.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "CHeapArray<CComBSTR>")]
        public int selectedItems { get; set; }
        /// <summary>
        /// Gets or sets the item expansion result.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "HRESULT")]
        public int itemExpansionResult { get; set; }
	}
}
