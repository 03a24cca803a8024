using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System;

namespace UiPath.Code.Shared.CommonDefines
{
    /// <summary>
    /// SELECT_FAILURE is zero so a default value reads as failure.
    /// </summary>
    internal enum E_SELECT_ITEMS_ERR {
        SELECT_FAILURE = 0,
        SELECT_SUCCESS,
        SELECT_NOT_SUPPORTED,
        SELECT_ITEMS_NOT_FOUND,
        SELECT_ITEM_DISABLED,        // select leaf item: item is disabled
        /// <summary>
        /// The two retry codes share the same trigger, a disabled item during node expand; they
        /// differ only in which side sets them.
        /// </summary>
        SELECT_RETRY_AFTER_CLICK,    // node expand: item is disabled: only set in the browser driver
        SELECT_RETRY_WITH_UPDATE,    // node expand: item is disabled: only set in the RA
        SELECT_BUSY
    };

    /// <summary>
    /// Steps of a multi-pass item selection; INITIATE is zero, the first state.
    /// </summary>
    internal enum E_SELECT_ITEMS_STATE {
        SELECT_STATE_INITIATE = 0,
        SELECT_STATE_SALESFORCE_AFTER_CLICK,
        SELECT_STATE_SAP_FIORI_SEARCH_ITEM,
        SELECT_STATE_SAP_FIORI_EXPAND_SEARCH_ITEM,
        SELECT_STATE_SAP_FIORI_CHECK_NO_SELECTION_ITEM,
        SELECT_STATE_SAP_WEBGUI_OPEN_MENU,
        SELECT_STATE_SAP_WEBGUI_WAIT_FOR_RESPONSE,
        SELECT_STATE_SAP_ARIBA_MENU_LOADING
    };

    /// <summary>
    /// Hit (3) equals Down | Up, a press followed by a release.
    /// </summary>
    [Flags]
    internal enum KeyFlags
    {
        Invalid = 0,
        Down = 1,
        Up = 2,
        Hit = 3,
        /// <summary>
        /// Independent bit that can be combined with Down, Up or Hit.
        /// </summary>
        Generate_DeadChar_CombiningChar = 4
    };

    /// <summary>
    /// Count must stay last so it equals the number of element data types (14).
    /// </summary>
    internal enum ElementDataType
    {
        Win32 = 0,
        AA,
        Html,
        Remote,
        IeMode,
        WebDriver,
        Proxy,
        WebEmbedded,
        Qt,
        Java,
        UiAuto,
        MacOsWnd,
        Curl,
        WebDevTools,

        Count
    }

    /* Attribute list restriction mode */
    internal enum AttrListRestrictionMode {
        None = 0,
        Include,
        Exclude
    }
}
