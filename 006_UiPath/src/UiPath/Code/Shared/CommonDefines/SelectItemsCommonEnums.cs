using UiPath.CodeGenerator.Annotations.GeneratorSettings;
namespace UiPath.Code.Shared.CommonDefines
{
    /// <summary>
    /// SUCCESS is 1, not 0, so a zero or default value reads as failure.
    /// </summary>
    internal enum E_SELECT_ITEMS_ERR
    {
        // error
        SELECT_FAILURE = 0,
        // success
        SELECT_SUCCESS = 1,
        // error, not supported
        SELECT_NOT_SUPPORTED = 2,
        // error, could not find again one ore more items
        SELECT_ITEMS_NOT_FOUND = 3,
        // error, one of the selected item is disabled, cannot select
        SELECT_ITEM_DISABLED = 4,
        // error, need to run Click, only then items will become available
        SELECT_RETRY_AFTER_CLICK = 5,
        // error, need to update the page state before retry
        SELECT_RETRY_WITH_UPDATE = 6,
        // error, need to wait for page state to be updated before retry
        SELECT_BUSY = 7,
    }

    /// <summary>
    /// States are numbered in groups by client. The limit of 10 below caps the highest value at 9.
    /// </summary>
    internal enum E_SELECT_ITEMS_STATE
    {
        // after click on the dropdown the list options are populated dynamically
        SELECT_STATE_INITIATE = 0,
        // the modification of the result of a search filter does not imply a mutation event
        // to identify which items are available we use the mutation detection
        SELECT_STATE_SALESFORCE_AFTER_CLICK = 1,
        // sap fiori applications https://help.sap.com/viewer/11d93eb08ef94893accc43c2c842233d/Cloud/en-US/17293b1ff30546ad9bb1b127d43fceb0.html
        // sap fiori applications require special treatment, in addition to other special client treatments,
        // the expansion of the item search or the usage of the "Enter" key after text input
        SELECT_STATE_SAP_FIORI_SEARCH_ITEM = 2,
        SELECT_STATE_SAP_FIORI_EXPAND_SEARCH_ITEM = 3,
        SELECT_STATE_SAP_FIORI_CHECK_NO_SELECTION_ITEM = 4,
        // sap gui application
        SELECT_STATE_SAP_WEBGUI_OPEN_MENU = 5,
        SELECT_STATE_SAP_WEBGUI_WAIT_FOR_RESPONSE = 6,
        // sap ariba applications https://support.sap.com/content/dam/SAPsitesespeciales/certificationbadges/Products/SAP%20Ariba/certified-integrations/ariba-networks/s9/SAP_Ariba_Certified_Integration_9_UI_Business_App_Guidelines_v1.0.9.pdf
        // for the menu to load the aria text input is deleted
        SELECT_STATE_SAP_ARIBA_MENU_LOADING = 7
        // please do not exceed 10 state limit!
    }
}
