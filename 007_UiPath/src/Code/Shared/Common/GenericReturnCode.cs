/*
 * Gathers the return codes of several action families into one numbering. The success names all
 * equal 0, error codes 1 to 20 are fixed explicitly, and the RC_ codes after them count on
 * implicitly.
 */
namespace UiPath.Code.Shared.Common;

enum GenericReturnCode
{
    //RC = Return Code
    RC_SUCCESS = 0,

    //SKC = Special Keys and Characters
    SKC_SUCCESS = 0,
    /// <summary>
    /// Several names alias 0. A result equal to SIM_CLICK_NO_ERROR therefore also equals
    /// RC_SUCCESS, SKC_SUCCESS and MATCHRES_SUCCESS, and any of them matches a zero result.
    /// </summary>
    SIM_CLICK_NO_ERROR = 0,
    MATCHRES_SUCCESS = 0,
    SKC_SPECIAL_KEY_ACTION_NOT_VALID = 1,
    SKC_OTHER_ERROR = 2,
    SKC_SPECIAL_KEY_NOT_FOUND = 3,
    SKC_HEADLESS_WEBDRIVER = 4,
    SKC_NOT_SUPPORTED = 5,
    SKC_NO_ACTIVE_SCRIPTING = 6,
    SKC_MAX_LENGTH_EXCEEDED = 7,
    SIM_CLICK_INVALID_BUTTON = 8,
    SIM_CLICK_INVALID_MODE = 9,
    SIM_CLICK_GENERIC_ERR = 10,
    SIM_ACTION_NOT_SUPPORTED_ERR = 11,
    SIM_HEADLESS_WEBDRIVER = 12,
    SIM_GET_ELEM_POSITION_FAILED = 13,
    SIM_CLICK_WITH_NEGATIVE_OFFSET_NOT_SUPPORTED = 14,
    SIM_CLICK_SAP_TIMEOUT_EXCEEDED = 15,
    HW_CLICK_ELEM_NOT_VISIBLE = 16,
    HW_CLICK_GENERIC_ERR = 17,
    MATCHRES_INFERIOR_HIERARCHY = 18,
    MATCHRES_SUPERIOR_HIERARCHY = 19,
    MATCHRES_FAIL = 20,
    /// <summary>
    /// Numbering is implicit from here, so RC_INVALID_ARGS is 21 and
    /// RC_UNTRUSTED_MAC_OS_ACCESSIBILITY_CLIENT is 35; inserting a member shifts every later code.
    /// </summary>
    RC_INVALID_ARGS,
    RC_DESKTOP_DISCONNECTED,
    RC_INPUT_FAILED_SECONDARY_DESKTOP,
    RC_ACCESS_DENIED,
    RC_CANCELED,
    RC_TIMEOUT,
    RC_BROWSER_OUTDATED_FOR_DEBUGGER,
    RC_BROWSER_EXTENSION_OUTDATED_FOR_DEBUGGER,
    RC_DEBUGGER_PROTOCOL_NOT_SUPPORTED,
    RC_ATTACH_DEBUGGER_FAILED,
    RC_DETACH_DEBUGGER_FAILED,
    RC_CANNOT_ATTACH_DEBUGGER_TO_EXTENSION,
    RC_MOUSE_WHEEL_DEBUGGER_NOT_SUPPORTED,
    RC_MOUSE_WHEEL_GENERIC_ERROR,
    RC_UNTRUSTED_MAC_OS_ACCESSIBILITY_CLIENT
};
