namespace UiPath.Code.Shared.Common
{
    using UiPath.CodeGenerator.Annotations;

    // For generic return codes
    internal enum GenericReturnCode
    {
        /// <summary>
        /// These four names all share 0, so a 0 result means success whichever family produced it.
        /// </summary>
        RC_SUCCESS = 0,
        SKC_SUCCESS = 0,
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
        RC_INVALID_ARGS = 21,
        RC_DESKTOP_DISCONNECTED = 22,
        RC_INPUT_FAILED_SECONDARY_DESKTOP = 23,
        RC_ACCESS_DENIED = 24,
        RC_CANCELED = 25,
        RC_TIMEOUT = 26,
        // Debugger specific return codes (this does not need to match debugger extension return codes but it's good idea to keep in sync)
        RC_BROWSER_OUTDATED_FOR_DEBUGGER = 27,
        RC_BROWSER_EXTENSION_OUTDATED_FOR_DEBUGGER = 28,
        RC_DEBUGGER_PROTOCOL_NOT_SUPPORTED = 29,
        RC_ATTACH_DEBUGGER_FAILED = 30,
        RC_DETACH_DEBUGGER_FAILED = 31,
        RC_CANNOT_ATTACH_DEBUGGER_TO_EXTENSION = 32,
        // Mouse wheel with DevTools
        RC_MOUSE_WHEEL_DEBUGGER_NOT_SUPPORTED = 33,
        // Mouse wheel extension code was send a request but encountered problems performing the wheel event (check with your extension team)
        RC_MOUSE_WHEEL_GENERIC_ERROR = 34,
        /// <summary>
        /// This is the last code, and new codes continue from 36.
        /// </summary>
        RC_UNTRUSTED_MAC_OS_ACCESSIBILITY_CLIENT = 35
    }
}
