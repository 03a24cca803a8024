/*
 * Declares enums shared across element handling: attribute-list filtering, select-items results
 * and states, element data kinds, key flags, tree-info element kinds and text token kinds. All
 * values are fixed integers, so renumbering changes what stored or exchanged numbers mean.
 */
namespace UiPath.Code.Shared.CommonDefines
{
    using CommonIdl = UiPath.Driver.Shared.CommonIdl;
    using UiPath.CodeGenerator.Annotations;
    using System;
    using System.Collections.Generic;

    internal enum AttrListRestrictionMode
    {
        None = 0,
        Include = 1,
        Exclude = 2,
    }

    /// <summary>
    /// SELECT_FAILURE is 0, so a default value of this type reads as failure.
    /// </summary>
    internal enum E_SELECT_ITEMS_ERR
    {
        SELECT_FAILURE = 0,
        SELECT_SUCCESS = 1,
        SELECT_NOT_SUPPORTED = 2,
        SELECT_ITEMS_NOT_FOUND = 3,
        SELECT_ITEM_DISABLED = 4,
        SELECT_RETRY_AFTER_CLICK = 5,
        SELECT_RETRY_WITH_UPDATE = 6,
        SELECT_BUSY = 7,
    }

    internal enum E_SELECT_ITEMS_STATE
    {
        SELECT_STATE_INITIATE = 0,
        SELECT_STATE_SALESFORCE_AFTER_CLICK = 1,
        SELECT_STATE_SAP_FIORI_SEARCH_ITEM = 2,
        SELECT_STATE_SAP_FIORI_EXPAND_SEARCH_ITEM = 3,
        SELECT_STATE_SAP_FIORI_CHECK_NO_SELECTION_ITEM = 4,
        SELECT_STATE_SAP_WEBGUI_OPEN_MENU = 5,
        SELECT_STATE_SAP_WEBGUI_WAIT_FOR_RESPONSE = 6,
        SELECT_STATE_SAP_ARIBA_MENU_LOADING = 7,
    }

    // NOTE: This enum must be kept in sync with ESharedTreeDataType in the embedded code
    internal enum ElementDataType
    {
        Win32 = 0,
        AA = 1,
        Html = 2,
        Remote = 3,
        IeMode = 4,
        WebDriver = 5,
        Proxy = 6,
        WebEmbedded = 7,
        Qt = 8,
        Java = 9, // unused - using OPA data
        UiAuto = 10,
        MacOsWnd = 11,
        Curl = 12,
        WebDevTools = 13,
        Count,
    }

    /// <summary>
    /// Hit is Down | Up, 3, so a test for the Down bit is also true for Hit;
    /// Generate_DeadChar_CombiningChar is a separate bit, 0x4, that can be ORed onto any of them.
    /// </summary>
    [Flags]
    internal enum KeyFlags
    {
        Invalid = 0,
        Down = 0x1,
        Up = 0x2,
        Hit = Down | Up,
        Generate_DeadChar_CombiningChar = 0x4,
    }

    internal enum NodeTreeInfoElementType
    {
        None = 0,
        Icon = 1,
        ArrowButton = 2,
        Button = 3,
        CheckBox = 4,
        DropDown = 5,
        InputBox = 6,
        InputBoxPassword = 7,
        RadioButton = 8,
        Text = 9,
        Cell = 10,
        TabPage = 11,
        TabPageContainer = 12,
        Container = 13,
        List = 14,
        ListItem = 15,
        Toolbar = 16,
        Table = 17,
        TableRow = 18,
        TableHeader = 19,
    }

    internal enum TextTokenType
    {
        Character = 0,
        SpecialKey = 1,
    }
}
