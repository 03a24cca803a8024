/*
 * Builds the driver's status codes as 32-bit HRESULT-style values made of a severity bit, a
 * facility from bit 16 upward, and a code in the low bits. Most entries come from MakeUiPathError,
 * which adds a fixed base to a small offset. One success value uses MakeUiPathSuccess, and a few
 * are given as literal unsigned numbers. The helpers are private, so other code sees only the
 * finished ReturnCode fields.
 */
namespace UiPath.Driver.Shared
{
    internal static class ReturnCodes
    {
        /// <summary>
        /// Severity 0 leaves the top bit clear and 1 sets it, which is how a success value and a
        /// failure value differ when they use the same offset.
        /// </summary>
        private const uint SEVERITY_SUCCESS = 0;
        private const uint SEVERITY_ERROR = 1;
        private const uint FACILITY_ITF = 4;
        /// <summary>
        /// Every driver code is offset by this base, so offset 2 becomes low word 530.
        /// </summary>
        private const uint UIPATH_ERROR_BASE = 528;

        /// <summary>
        /// Shifts each part into place in ulong, ORs them together and narrows the result back to
        /// uint. For example, severity 1, facility 4 and code 530 give 0x80000000 | 0x00040000 |
        /// 0x212, which is 0x80040212, or 2147746322.
        /// </summary>
        private static uint MakeResult(uint severity, uint facility, uint code)
        {
            return (uint)((ulong)severity << 31 | (ulong)facility << 16 | code);
        }

        /// <summary>
        /// Produces a failure code with the top bit set from an offset relative to
        /// UIPATH_ERROR_BASE; MakeUiPathError(2) yields 0x80040212.
        /// </summary>
        private static uint MakeUiPathError(uint code)
        {
            return MakeResult(SEVERITY_ERROR, FACILITY_ITF, UIPATH_ERROR_BASE + code);
        }

        /// <summary>
        /// Same layout as MakeUiPathError but with severity 0, so MakeUiPathSuccess(3) gives
        /// 0x00040213, which is 262675 with the top bit clear.
        /// </summary>
        private static uint MakeUiPathSuccess(uint code)
        {
            return MakeResult(SEVERITY_SUCCESS, FACILITY_ITF, UIPATH_ERROR_BASE + code);
        }

        /// <summary>
        /// Zero is the plain success value, given directly rather than built through MakeResult.
        /// </summary>
        public static ReturnCode S_OK = new ReturnCode(0);
        /// <summary>
        /// Shares offset 3 with E_UINODE_SYNTAX but differs in the severity bit. A check on the top
        /// bit therefore treats it as success, and the two values still differ.
        /// </summary>
        public static ReturnCode S_RUN_JS_EXCEPTION = new ReturnCode(MakeUiPathSuccess(3));
        /// <summary>
        /// These four are written as raw unsigned literals instead of going through MakeResult. All
        /// are above 2147483647, so their top bit is set like the driver failure codes.
        /// </summary>
        public static ReturnCode E_FAIL = new ReturnCode(2147500037u);
        public static ReturnCode E_UNEXPECTED = new ReturnCode(2147549183u);
        public static ReturnCode E_INVALIDARG = new ReturnCode(2147942487u);
        public static ReturnCode E_ACCESSDENIED = new ReturnCode(2147942405u);

        /// <summary>
        /// From here every value is a failure built from an offset. The offsets are not in numeric
        /// order, and each one in the file is distinct, so a new entry needs an unused offset to
        /// stay distinguishable from the rest.
        /// </summary>
        public static ReturnCode E_UINODE_INVALID_IDENTIFIER = new ReturnCode(MakeUiPathError(2));
        public static ReturnCode E_UINODE_SYNTAX = new ReturnCode(MakeUiPathError(3));
        public static ReturnCode E_UINODE_INVALID_ELEMENT = new ReturnCode(MakeUiPathError(5));
        public static ReturnCode E_UINODE_TIMEOUT_ERR = new ReturnCode(MakeUiPathError(22));
        public static ReturnCode E_UINODE_KEYS_KEY_ACTION_INVALID = new ReturnCode(MakeUiPathError(8));
        public static ReturnCode E_UINODE_KEYS_OTHER_ERR = new ReturnCode(MakeUiPathError(18));
        public static ReturnCode E_UINODE_KEYS_SPECIAL_KEY_NOT_FOUND = new ReturnCode(MakeUiPathError(97));
        public static ReturnCode E_UINODE_NOT_SUPPORTED_ACTION_ERR = new ReturnCode(MakeUiPathError(16));
        public static ReturnCode E_UINODE_BROWSER_EXT_OUTDATED_FOR_DEBUGGER = new ReturnCode(MakeUiPathError(141));
        public static ReturnCode E_UINODE_BROWSER_OUTDATED_FOR_DEBUGGER = new ReturnCode(MakeUiPathError(142));
        public static ReturnCode E_HIGHLIGHT_NOT_VISIBLE = new ReturnCode(MakeUiPathError(205));

        /// <summary>
        /// Attach and detach failures use consecutive offsets 209 and 210, with 211 for the
        /// extension-specific attach case just below.
        /// </summary>
        public static ReturnCode E_ATTACH_DEBUGGER_FAILED = new ReturnCode(MakeUiPathError(209));
        public static ReturnCode E_DETACH_DEBUGGER_FAILED = new ReturnCode(MakeUiPathError(210));

        public static ReturnCode E_CANNOT_ATTACH_DEBUGGER_TO_EXTENSION = new ReturnCode(MakeUiPathError(211));

        public static ReturnCode E_SAP_TIMEOUT_EXCEEDED = new ReturnCode(MakeUiPathError(213));

        public static ReturnCode E_UINODE_DEBUGGER_PROTOCOL_NOT_SUPPORTED = new ReturnCode(MakeUiPathError(174));
        public static ReturnCode E_UINODE_CANNOT_ALTER_DISABLED_ELEM = new ReturnCode(MakeUiPathError(109));
        public static ReturnCode E_UINODE_INVALID_CLICK_BTN = new ReturnCode(MakeUiPathError(10));
        public static ReturnCode E_UINODE_INVALID_CLICK_MODE = new ReturnCode(MakeUiPathError(11));
        public static ReturnCode E_UINODE_CLICK_GENERIC_ERR = new ReturnCode(MakeUiPathError(13));
        public static ReturnCode E_UINODE_HARDWARE_CLICK_ELEM_NOT_VISIBLE = new ReturnCode(MakeUiPathError(173));
        public static ReturnCode E_IE_SIMULATE_CLICK_WITH_NEGATIVE_OFFSET = new ReturnCode(MakeUiPathError(148));

        /// <summary>
        /// Offsets here run 7, 21, 4, 17, 107 and 39, so grouping by topic does not imply a numeric
        /// range.
        /// </summary>
        public static ReturnCode E_UINODE_CANNOT_GET_RECTANGLE = new ReturnCode(MakeUiPathError(7));
        public static ReturnCode E_UINODE_CANCELED_ERR = new ReturnCode(MakeUiPathError(21));
        public static ReturnCode E_UINODE_UNINITIALIZED_ELEMENT = new ReturnCode(MakeUiPathError(4));
        public static ReturnCode E_UINODE_INVALID_ATTRIBUTE = new ReturnCode(MakeUiPathError(17));
        public static ReturnCode E_UINODE_SET_READONLY_ATTRIBUTE = new ReturnCode(MakeUiPathError(107));
        public static ReturnCode E_UINODE_CANNOT_SELECT_ITEMS = new ReturnCode(MakeUiPathError(39));

        public static ReturnCode E_HTML_INJECT_JS_ERR = new ReturnCode(MakeUiPathError(28));
        public static ReturnCode E_HTML_INJECT_JS_NOT_SUPPORTED_ERR = new ReturnCode(MakeUiPathError(101));
        public static ReturnCode E_HTML_INJECT_JS_ERR_WITH_EXCEPTION_MESSAGE = new ReturnCode(MakeUiPathError(204));

        /// <summary>
        /// The six data-scraping codes occupy the contiguous range 162 to 167.
        /// </summary>
        public static ReturnCode E_DATA_SCRAPING_CANNOT_FIND_SAMPLES = new ReturnCode(MakeUiPathError(162));
        public static ReturnCode E_DATA_SCRAPING_DIFFERENT_TAGS_FOR_SAMPLES = new ReturnCode(MakeUiPathError(163));
        public static ReturnCode E_DATA_SCRAPING_UNCORRELATED_SAMPLES = new ReturnCode(MakeUiPathError(164));
        public static ReturnCode E_DATA_SCRAPING_XML_PARSE_ERROR = new ReturnCode(MakeUiPathError(165));
        public static ReturnCode E_DATA_SCRAPING_CANNOT_FIND_PATTERN = new ReturnCode(MakeUiPathError(166));
        public static ReturnCode E_DATA_SCRAPING_NEED_MORE_SAMPLES = new ReturnCode(MakeUiPathError(167));

        public static ReturnCode E_UINODE_MATCHTOPTAGS_NOMATCH = new ReturnCode(MakeUiPathError(124));
        /// <summary>
        /// These six use consecutive offsets from 65529 to 65534, far above every other offset,
        /// with E_UNKNOWN last.
        /// </summary>
        public static ReturnCode E_ERR_EXTENSION_NOT_INITIALIZED = new ReturnCode(MakeUiPathError(65529));
        public static ReturnCode E_ERR_SEND_MESSAGE = new ReturnCode(MakeUiPathError(65530));
        public static ReturnCode E_NOT_CONNECTED_TO_EXTENSION = new ReturnCode(MakeUiPathError(65531));
        public static ReturnCode E_CONNECTING_TO_EXTENSION = new ReturnCode(MakeUiPathError(65532));
        public static ReturnCode E_STUDIO_ALREADY_CONNECTED = new ReturnCode(MakeUiPathError(65533));
        public static ReturnCode E_UNKNOWN = new ReturnCode(MakeUiPathError(65534));

        public static ReturnCode E_MOUSE_WHEEL_DEBUGGER_NOT_SUPPORTED = new ReturnCode(MakeUiPathError(247));
        public static ReturnCode E_MOUSE_WHEEL_DEBUGGER_GENERIC_ERROR = new ReturnCode(MakeUiPathError(248));

        /// <summary>
        /// Offsets 252 and 253 are the failure forms for running script, with the plain variant and
        /// the message-carrying variant adjacent.
        /// </summary>
        public static ReturnCode E_HTML_RUN_JS_ERR = new ReturnCode(MakeUiPathError(252));
        public static ReturnCode E_HTML_RUN_JS_ERR_WITH_EXCEPTION_MESSAGE = new ReturnCode(MakeUiPathError(253));

        public static ReturnCode E_UIBROWSER_EXTENSION_ERROR = new ReturnCode(MakeUiPathError(36));
        public static ReturnCode E_UIBROWSER_OSX_CHROME_EXTENSION_ERROR = new ReturnCode(MakeUiPathError(261));
        public static ReturnCode E_UIBROWSER_OSX_SAFARI_EXTENSION_WRONG_INSTALL_ERROR = new ReturnCode(MakeUiPathError(313));
        public static ReturnCode E_UIBROWSER_OSX_SAFARI_EXTENSION_ERROR = new ReturnCode(MakeUiPathError(285));

        /// <summary>
        /// E_BROWSER_FAILED_TO_NAVIGATE_TO_URL uses 152 while the lock failure declared before it
        /// uses 153, so declaration order here does not follow offset order.
        /// </summary>
        public static ReturnCode E_BROWSER_USER_PROFILE_IN_USE = new ReturnCode(MakeUiPathError(136));
        public static ReturnCode E_BROWSER_FAILED_TO_LAUNCH = new ReturnCode(MakeUiPathError(149));
        public static ReturnCode E_BROWSER_EXE_NOT_FOUND = new ReturnCode(MakeUiPathError(150));
        public static ReturnCode E_BROWSER_LAUNCH_ACCESS_DENIED = new ReturnCode(MakeUiPathError(151));
        public static ReturnCode E_BROWSER_FAILED_TO_LOCK_BROWSER_START = new ReturnCode(MakeUiPathError(153));
        public static ReturnCode E_BROWSER_FAILED_TO_NAVIGATE_TO_URL = new ReturnCode(MakeUiPathError(152));
        public static ReturnCode E_BROWSER_NAVIGATE_TO_FILE_URL_NOT_ALLOWED = new ReturnCode(MakeUiPathError(264));
        public static ReturnCode E_UNTRUSTED_MAC_OS_ACCESSIBILITY_CLIENT = new ReturnCode(MakeUiPathError(287));

        /// <summary>
        /// The dialog-scope codes run from 288 to 292, then jump to 300 for the tab-loading case.
        /// </summary>
        public static ReturnCode E_BROWSER_DIALOG_SCOPE_SETUP_FAILURE = new ReturnCode(MakeUiPathError(288));
        public static ReturnCode E_BROWSER_DIALOG_SCOPE_CHECK_FAILURE = new ReturnCode(MakeUiPathError(289));
        public static ReturnCode E_BROWSER_DIALOG_SCOPE_TEARDOWN_FAILURE = new ReturnCode(MakeUiPathError(290));
        public static ReturnCode E_BROWSER_DIALOG_SCOPE_NOT_IMPLEMENTED_FOR_BROWSER = new ReturnCode(MakeUiPathError(291));
        public static ReturnCode E_BROWSER_DIALOG_SCOPE_TAB_BLOCKED_BY_DIALOG = new ReturnCode(MakeUiPathError(292));
        public static ReturnCode E_BROWSER_DIALOG_SCOPE_TAB_LOADING = new ReturnCode(MakeUiPathError(300));

        /// <summary>
        /// Parser codes use 241 to 245 and then 301, 303 and 304. Offset 302, between them, belongs
        /// to E_PLATFORM_NOT_SUPPORTED_FOR_NATIVE below.
        /// </summary>
        public static ReturnCode E_PARSER_ERROR_INVALID_XML = new ReturnCode(MakeUiPathError(241));
        public static ReturnCode E_PARSER_ERROR_UNKNOWN_TAG_NAME = new ReturnCode(MakeUiPathError(242));
        public static ReturnCode E_PARSER_ERROR_UNKNOWN_ATTRIBUTE_FOR_TAG = new ReturnCode(MakeUiPathError(243));
        public static ReturnCode E_PARSER_ERROR_MISSING_NAMESPACE_ATTRIBUTE_FOR_TAG = new ReturnCode(MakeUiPathError(244));
        public static ReturnCode E_PARSER_ERROR_INVALID_NAMESPACE_VALUE_FOR_TAG = new ReturnCode(MakeUiPathError(245));
        public static ReturnCode E_PARSER_ERROR_INVALID_NAMESPACE_NAME = new ReturnCode(MakeUiPathError(301));
        public static ReturnCode E_PARSER_ERROR_INVALID_FUZZY_LEVEL_FOR_ATTRIBUTE = new ReturnCode(MakeUiPathError(303));
        public static ReturnCode E_PARSER_ERROR_INVALID_REGEX = new ReturnCode(MakeUiPathError(304));

        public static ReturnCode E_PLATFORM_NOT_SUPPORTED_FOR_NATIVE = new ReturnCode(MakeUiPathError(302));

        /// <summary>
        /// File-picker scope codes take the contiguous range 306 to 310 for their setup, check,
        /// teardown, not-implemented and file-URL cases.
        /// </summary>
        public static ReturnCode E_BROWSER_FILEPICKER_SCOPE_SETUP_FAILURE = new ReturnCode(MakeUiPathError(306));
        public static ReturnCode E_BROWSER_FILEPICKER_SCOPE_CHECK_FAILURE = new ReturnCode(MakeUiPathError(307));
        public static ReturnCode E_BROWSER_FILEPICKER_SCOPE_TEARDOWN_FAILURE = new ReturnCode(MakeUiPathError(308));
        public static ReturnCode E_BROWSER_FILEPICKER_SCOPE_NOT_IMPLEMENTED_FOR_BROWSER = new ReturnCode(MakeUiPathError(309));
        public static ReturnCode E_BROWSER_FILEPICKER_SCOPE_FILE_URLS_ACCESS_REQUIRED = new ReturnCode(MakeUiPathError(310));

        /// <summary>
        /// The general browser codes take 314 to 319 in declaration order. Offset 313, just below
        /// them, is used by the Safari install error above.
        /// </summary>
        public static ReturnCode E_BROWSER_GENERIC_FAILURE = new ReturnCode(MakeUiPathError(314));
        public static ReturnCode E_BROWSER_START_TIMEOUT = new ReturnCode(MakeUiPathError(315));
        public static ReturnCode E_BROWSER_UNSUPPORTED_TYPE = new ReturnCode(MakeUiPathError(316));
        public static ReturnCode E_BROWSER_FAILED_TO_OPEN_NEW_TAB = new ReturnCode(MakeUiPathError(317));
        public static ReturnCode E_BROWSER_FAILED_TO_START_CDPBRIDGE_PROCESS = new ReturnCode(MakeUiPathError(318));
        public static ReturnCode E_BROWSER_INCOMPATIBLE_CDPBRIDGE_ALREADY_RUNNING = new ReturnCode(MakeUiPathError(319));
    }
}
