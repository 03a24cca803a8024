/*
 * Declares the enum types shared for driver interop: actions, input, search scopes, highlighting,
 * OCR, sessions, screenshots and browser dialog or file picker results. Most carry a Prefix
 * attribute from the code generator annotations, and many also carry CppAddConversionFromInterop.
 * A member without an explicit value is one more than the member before it, so its position fixes
 * its number. Enums marked Flags assign bit values that combine with bitwise OR, and some members
 * name ready-made combinations. A few other enums use single-bit values without Flags, and one
 * uses hex notation for plain sequential numbers.
 */
using Newtonsoft.Json;
using System;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.Common;

namespace UiPath.Code.Shared.InteropDefines
{
    /// <summary> Used by the various High level actions of the driver </summary>
    [Prefix("", "Idl"), CppAddConversionFromInterop("")]
    internal enum ActionType
    {
        /// <summary>
        /// Values follow declaration order from 0, so SelectDate is 16; inserting an action before
        /// another renumbers every later one.
        /// </summary>
        Check = 0,
        Click,
        ExtractData,
        GetText,
        Hover,
        Highlight,
        SelectItem,
        TypeInto,
        TakeScreenshot,
        CallTransaction, // SAP GUI specific
        SelectMenuItem, // SAP GUI specific
        ClickToolbarButton,  // SAP GUI specific
        ReadStatusBar, // SAP GUI specific
        ExpandTree, // SAP GUI specific
        ExpandALVTree, // SAP GUI specific
        ExpandALVHierarchicalTable, // SAP GUI specific
        SelectDate,
    };

    /// <summary>
    /// The three values are separate bits, so AIM_PROPGET | AIM_PROPPUT gives 6; without Flags,
    /// that combination prints as the number 6.
    /// </summary>
    [Prefix("", "Idl")]
    internal enum ActiveXInvokeMethod
    {
        AIM_FUNC        = 0x1,
        AIM_PROPGET     = 0x2,
        AIM_PROPPUT     = 0x4,
    };

    /// <summary>
    /// Each named flag is a distinct bit, and EmptyAncestryFlags, 0, requests none; GetAllAncestors
    /// | GetSiblings, for instance, is 0x5.
    /// </summary>
    [Prefix("Ui", "Idl"), SkipValueToString("None"), CppAddConversionFromInterop("Ui"), Flags]
    internal enum AncestryInfoFlags
    {
        EmptyAncestryFlags                  = 0x0,
        GetAllAncestors                     = 0x1,
        GetAllAttributes                    = 0x2,
        GetSiblings                         = 0x4,
        GetSelectorIndex                    = 0x8,
        IsRemoteDesktopElement              = 0x10,
        IsCitrixAppWindowedModeElement      = 0x20,
        AllowTopHtml                        = 0x40,
        UseOnlyAA                           = 0x80,
        UseDomAriaMethods                   = 0x100,
        GetTopLevelSiblings                 = 0x200,
        EnsureUniqueMatchSelectorIndex      = 0x400,
        UseChromiumTweaks                   = 0x800,
        GetLiveAttributeValuesForConstraints= 0x1000,
        SkipDefaultSelectorPolicy           = 0x2000,

    }

    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui")]
    internal enum CursorMotionType
    {
        UI_CURSOR_MOTION_INSTANT = 0,
        UI_CURSOR_MOTION_SMOOTH
    };

    /// <summary>
    /// Cancel is 0, so a default-initialized response is Cancel rather than OK.
    /// </summary>
    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui")]
    internal enum BrowserDialogResponse
    {
        Cancel = 0,
        OK
    };

    /// <summary>
    /// The shifted bits 1, 2 and 4 combine freely, so Alerts | Prompts is 5. There is no zero
    /// member, so an unset value names no dialog type.
    /// </summary>
    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui"), Flags]
    internal enum BrowserDialogScopeDialogTypes
    {
        Alerts = 1,
        Confirms = 1 << 1,
        Prompts = 1 << 2
    };

    /// <summary>
    /// Success is 3, not 0 or 1, because the three failure stages come first; SetupFailure, as 0,
    /// is also the default value.
    /// </summary>
    [CppAddConversionFromInterop("Ui")]
    internal enum BrowserDialogScopeRetCode
    {
        SetupFailure = 0,
        CheckFailure,
        TeardownFailure,
        Success,
        NotImplemented,
        DebuggerAttachFailed,
        TabBlockedByDialog,
        TabLoading
    }

    /// <summary>
    /// Same names and numbers as BrowserDialogScopeRetCode for the first six members, Success again
    /// being 3; it ends with FileURLsAccessRequired at 6.
    /// </summary>
    [CppAddConversionFromInterop("Ui")]
    internal enum BrowserFilePickerScopeRetCode
    {
        SetupFailure = 0,
        CheckFailure,
        TeardownFailure,
        Success,
        NotImplemented,
        DebuggerAttachFailed,
        FileURLsAccessRequired
    }


    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui")]
    internal enum ClickType
    {
        UI_CLICK_SINGLE = 0,
        UI_CLICK_DOUBLE,
        UI_CLICK_DOWN,
        UI_CLICK_UP,
        UI_HOVER
    };

    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui")]
    internal enum Direction
    {
        UI_LEFT = 0,
        UI_TOP,
        UI_RIGHT,
        UI_BOTTOM
    };

    /// <summary>
    /// Disabled and Readonly are the bits 1 and 2. DisabledOrReadonly ORs them into 3, a mask
    /// covering either state, and no member is 0.
    /// </summary>
    [Prefix("", "Idl"), Flags]
    internal enum DisabledStateFlags
    {
        Disabled = 0x1,
        Readonly = 0x2,
        DisabledOrReadonly = Disabled | Readonly
    };

    /// <summary>
    /// The only member is 1, so the default value 0 has no name.
    /// </summary>
    [Prefix("Ui", "Idl")]
    internal enum DomStrategy
    {
        UiAutomation = 1
    };

    /// <summary>
    /// DNAD_IN_OUT is 2, a separate value and not DNAD_IN | DNAD_OUT, which would be 1.
    /// </summary>
    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui")]
    internal enum DotNetArgumentDirection
    {
        DNAD_IN = 0,
        DNAD_OUT,
        DNAD_IN_OUT
    };

    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui")]
    internal enum DriverDependency
    {
        AppSignatures = 0,
    }

    /// <summary>
    /// Purposes run from 0 to 11, and UI_PURPOSE_DEFAULT, as 0, is also the default value.
    /// </summary>
    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui")]
    internal enum ElementPurpose
    {
        UI_PURPOSE_DEFAULT = 0,
        UI_PURPOSE_GET_TEXT,
        UI_PURPOSE_WINDOW_ONLY,
        UI_PURPOSE_SELECT_ITEM,
        UI_PURPOSE_ACTIVEX,
        UI_PURPOSE_CHECK,
        UI_PURPOSE_CLICK,
        UI_PURPOSE_DATA_SCRAPE,
        UI_PURPOSE_WRITE_TEXT,
        UI_PURPOSE_CLICK_TRIGGER,
        UI_PURPOSE_KEY_PRESS_TRIGGER,
        UI_PURPOSE_NATIVE_TRIGGER
    };

    [Prefix("Ui", "Idl")]
    internal enum EventMode
    {
        UI_EVENT_FORWARD = 0,
        UI_EVENT_BLOCK
    };

    [Prefix("Ui", "Idl")]
    internal enum EventType
    {
        UI_EVENT_ASYNCHRONOUS = 0,
        UI_EVENT_SYNCHRONOUS
    };

    /// <summary>
    /// UI_FIND_SCOPE_FIRST and UI_FIND_SCOPE_LAST alias 0 and 5, bounding the range from
    /// UI_FIND_CHILDREN to UI_FIND_PROCESS_GROUP. SkipValueToString names these two aliases. A
    /// scope appended later falls outside that range unless UI_FIND_SCOPE_LAST is moved to it.
    /// </summary>
    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui")]
    [SkipValueToString("UI_FIND_SCOPE_FIRST"), SkipValueToString("UI_FIND_SCOPE_LAST")]
    internal enum FindScope
    {
        UI_FIND_SCOPE_FIRST = 0,
        UI_FIND_CHILDREN = 0,
        UI_FIND_DESCENDANTS,
        UI_FIND_TOP_LEVELS,
        UI_FIND_PROCESS,
        UI_FIND_THREAD,
        UI_FIND_PROCESS_GROUP,
        UI_FIND_SCOPE_LAST = UI_FIND_PROCESS_GROUP
    };

    /// <summary>
    /// Not marked Flags, yet UI_HIGHLIGHT_NODE_AND_CLIPPING is 1 | 2 = 3, matching the numbers in
    /// HighlightDisplayMode; UI_HIGHLIGHT_PREFER_CLIPPING takes the next bit, 4.
    /// </summary>
    [Prefix("Ui", "Idl")]
    internal enum HighlightMode
    {
        UI_HIGHLIGHT_NODE = 1,
        UI_HIGHLIGHT_CLIPPING = 2,
        UI_HIGHLIGHT_NODE_AND_CLIPPING = 3,
        UI_HIGHLIGHT_PREFER_CLIPPING = 4
    };

    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui")]
    internal enum InjectJsExecutionWorld
    {
        ExtensionWorld = 0,
        PageWorld = 1
    }

    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui")]
    internal enum InputMethod {
        UI_HARDWARE_EVENTS = 0,
        UI_WIN32_MSG,
        UI_CONTROL_API,
        UI_DEBUGGER // remapped to UI_WIN32_MSG on backend
    };

    /// <summary>
    /// Alt 1, Ctrl 2, Shift 4 and Win 8 are the bits, and each combined name is their OR, so
    /// UI_KEY_WinShiftCtrl is 8 | 4 | 2 = 0xE.
    /// </summary>
    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui"), Flags]
    internal enum KeyModifier
    {
        /// <summary>
        /// UI_KEY_Any sets all sixteen low bits, so it contains every modifier bit plus bits that
        /// no modifier uses.
        /// </summary>
        UI_KEY_Any      = 0xFFFF,
        UI_KEY_None     = 0x0000,
        UI_KEY_Alt      = 0x0001,
        UI_KEY_Ctrl     = 0x0002,
        UI_KEY_AltCtrl  = 0x0003,

        UI_KEY_Shift           = 0x0004,
        UI_KEY_ShiftAlt        = 0x0005,
        UI_KEY_ShiftCtrl       = 0x0006,
        UI_KEY_ShiftAltCtrl    = 0x0007,

        UI_KEY_Win             = 0x0008,
        UI_KEY_WinAlt          = 0x0009,
        UI_KEY_WinCtrl         = 0x000A,
        UI_KEY_WinAltCtrl      = 0x000B,

        UI_KEY_WinShift        = 0x000C,
        UI_KEY_WinShiftAlt     = 0x000D,
        UI_KEY_WinShiftCtrl    = 0x000E,
        UI_KEY_WinShiftAltCtrl = 0x000F
    };

    [Prefix("Ui", "Idl")]
    internal enum Licence
    {
        UI_LICENCE_NONE = 0,
        UI_LICENCE_PERPETUAL = 1,
        UI_LICENCE_SUBSCRIPTION = 2,
        UI_LICENCE_EXPIRE_DATE = 3
    }

    /// <summary>
    /// Levels rise from UI_LOG_VERBOSE 0 to UI_LOG_FATAL 4, so numeric comparison follows
    /// declaration order.
    /// </summary>
    [Prefix("Ui", "Idl")]
    internal enum LogLevel
    {
        UI_LOG_VERBOSE = 0,
        UI_LOG_INFO,
        UI_LOG_WARNING,
        UI_LOG_ERROR,
        UI_LOG_FATAL
    }

    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui")]
    internal enum MouseButton
    {
        UI_BTN_LEFT = 0,
        UI_BTN_RIGHT,
        UI_BTN_MIDDLE,
        UI_BTN_ANY
    };

    /// <summary>
    /// None is 0 and each option is its own bit, so ParseHotkeys | Append is 5.
    /// </summary>
    [Prefix("", "Idl"), CppAddConversionFromInterop(""), Flags]
    internal enum NativeInputOptions
    {
        None = 0x0,
        ParseHotkeys = 0x1,
        UseDebugger = 0x2,
        Append = 0x4
    };

    [Prefix("Ui", "Idl")]
    internal enum OCRCorrectionMode
    {
        UI_OCM_NONE = 0,
        UI_OCM_STANDARD,
        UI_OCM_ADVANCED
    };

    [Prefix("Ui", "Idl")]
    internal enum OCREngine
    {
        UI_OCR_TESSERACT = 0,
        UI_OCR_MODI
    };

    [Prefix("Ui", "Idl")]
    internal enum OCREngineMode
    {
        UI_OEM_TESSERACT_ONLY = 0,
        UI_OEM_CUBE_ONLY,
        UI_OEM_TESSERACT_CUBE_COMBINED,
        UI_OEM_DEFAULT
    };

    /// <summary>
    /// Single-bit values 1, 2 and 4 without the Flags attribute; there is no zero member.
    /// </summary>
    [Prefix("Ui", "Idl")]
    internal enum OpenSessionFlags
    {
        UI_OSF_CONNECTED = 0x0001,
        UI_OSF_PREFER_CONSOLE = 0x0002,
        UI_OSF_SKIP_RD_RIGHTS = 0x0004
    };

    /// <summary>
    /// Hex notation, but the values run 1 to 4, so they are separate keys rather than bits: 0x3
    /// equals 0x1 | 0x2.
    /// </summary>
    [Prefix("", "Idl")]
    internal enum OptionKey
    {
        TS_CONNECT_PREFERRED_WIDTH = 0x1,
        TS_CONNECT_PREFERRED_HEIGHT = 0x2,
        TS_CONNECT_PREFERRED_DEPTH = 0x3,
        TS_CONNECT_FONT_SMOOTHING = 0x4
    };

    [Prefix("Ui", "Idl")]
    internal enum RelativeTo
    {
        UI_REL_TO_TOPLEFT = 0,
        UI_REL_TO_TOPRIGHT,
        UI_REL_TO_BOTTOM_LEFT,
        UI_REL_TO_BOTTOM_RIGHT,
        UI_REL_TO_CENTER
    };

    [CppAddConversionFromInterop("Ui")]
    internal enum ScreenshotCaptureMode
    {
        Window = 0,
        ScreenArea
    }

    /// <summary>
    /// ScreenShotFormatsCount is 2, the number of formats, as long as it stays last.
    /// </summary>
    [CppAddConversionFromInterop("Ui")]
    internal enum ScreenshotFormat
    {
        Png,
        Jpeg,
        ScreenShotFormatsCount
    }

    [Prefix("Ui", "Idl"), CppAddConversionFromInterop("Ui")]
    internal enum ScrollType
    {
        Line = 0,
        Page,
        Complete,
        Percentage,
        IntoView,
    };

    /// <summary>
    /// Only UI_SEARCH_SUCCESS is 0; each failure code has its own explicit value from 1 to 5.
    /// </summary>
    [Prefix("Ui", "Idl")]
    internal enum SearchResultCode
    {
        UI_SEARCH_SUCCESS = 0,
        UI_SEARCH_INVALID_PARAMS = 1,
        UI_SEARCH_CANNOT_ACCESS_TARGET_APP = 2,
        UI_SEARCH_START_ELEMENT_HAS_BECOME_INVALID  = 3,
        UI_SEARCH_CANCELED = 4,
        UI_SEARCH_ELEMENT_NOT_FOUND = 5
    };

    /// <summary>
    /// Bit values without Flags: both allowances together make 3, and UiSelectionNone, 0, allows
    /// neither.
    /// </summary>
    [Prefix("Ui", "Idl")]
    internal enum SelectionFlags
    {
        UiSelectionNone = 0x0,
        UiSelectionAllowAltTab = 0x1,
        UiSelectionAllowCtrlTab = 0x2
    };
}
