/*
 * Builds a fixed catalog of selector attribute descriptors. Each descriptor pairs the name string
 * that appears in selector XML and attribute dictionaries with a per-attribute boolean flag and an
 * access mode. Attr exposes one static descriptor per attribute, and the implicit string
 * conversion lets a descriptor be passed wherever a name is expected: the selector tag classes use
 * it for dictionary lookups, and SelectorTools uses it for SimpleXmlNode.AddAttribute.
 * AllAtributes is gathered by reflection over Attr's public static descriptor fields, so a new
 * public descriptor added above it joins the list with no other change. Field names and name
 * strings often differ, and a few strings are shared by two fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UiPath.Driver.Selector.Shared.Attributes
{
    /// <summary>
    /// Holds three values that are set once in the constructor and only read afterwards, so each
    /// shared Attr instance keeps the name, flag and access it was created with.
    /// </summary>
    internal class UiElementAttribute
    {
        /// <summary>
        /// The raw name string. The implicit conversion returns it, so it becomes the XML attribute
        /// name or the dictionary key wherever a descriptor stands in for a string.
        /// </summary>
        private readonly string _name;
        /// <summary>
        /// Stored exactly as given and only exposed through NeedsWaitForReady; this type itself
        /// never acts on it.
        /// </summary>
        private readonly bool _needsWaitForReady;
        /// <summary>
        /// Read-only or read-write mode of the attribute, exposed through Access.
        /// </summary>
        private readonly AttributeAccess _access;

        /// <summary>
        /// No checks are made here: a null or empty name is accepted, and two descriptors may carry
        /// the same name, as Attr does for "role" and "rowName".
        /// </summary>
        public UiElementAttribute(string name, bool needsWaitForReady, AttributeAccess access)
        {
            _name = name;
            _needsWaitForReady = needsWaitForReady;
            _access = access;
        }

        /// <summary>
        /// Lets Attr.Idx, Attr.Tag and similar be used directly as string dictionary keys or XML
        /// attribute names. Reading the field of a null descriptor throws NullReferenceException,
        /// so a null reference does not convert to a null string.
        /// </summary>
        public static implicit operator string(UiElementAttribute name)
        {
            return name._name;
        }

        /// <summary>
        /// In Attr this is false for 18 entries, among them app, tid, pid, url, hwnd, isminimized,
        /// ismaximized and most browser or extension status names, and true for every other entry.
        /// </summary>
        public bool NeedsWaitForReady => _needsWaitForReady;
        /// <summary>
        /// Exactly five Attr entries use ReadWrite: text, checked, selecteditem, selecteditems and
        /// selectitems; every other descriptor is Readonly.
        /// </summary>
        public AttributeAccess Access => _access;
        /// <summary>
        /// Same value that the implicit conversion yields.
        /// </summary>
        public string Name => _name;
    }

    /// <summary>
    /// Each field below is initialized in textual order the first time Attr is used. A field name
    /// is only the C# handle, while selectors carry the first constructor argument: ProcessName is
    /// "app" and WinFormsId is "ctrlname", for example. To match selector text to a field, search
    /// by the string, not by the field name.
    /// </summary>
    internal static class Attr
    {
        /// <summary>
        /// The process-level entries app, tid and pid carry a false flag, unlike the element-level
        /// entries around them.
        /// </summary>
        public static UiElementAttribute ProcessName = new UiElementAttribute("app", false, AttributeAccess.Readonly);
        public static UiElementAttribute ClassName = new UiElementAttribute("cls", true, AttributeAccess.Readonly);
        public static UiElementAttribute Title = new UiElementAttribute("title", true, AttributeAccess.Readonly);
        public static UiElementAttribute AaName = new UiElementAttribute("aaname", true, AttributeAccess.Readonly);
        public static UiElementAttribute WinFormsId = new UiElementAttribute("ctrlname", true, AttributeAccess.Readonly);
        public static UiElementAttribute WinCtrlId = new UiElementAttribute("ctrlid", true, AttributeAccess.Readonly);
        /// <summary>
        /// "idx" gets special handling in two places. SelectorTools.GetXMLUsingAttributes appends
        /// it itself, writing "*" for the non-greedy index and the number only when the index is
        /// above 0. WebCtrlSelectorTag removes it from the attribute map and stores it in Index,
        /// defaulting to 1.
        /// </summary>
        public static UiElementAttribute Idx = new UiElementAttribute("idx", true, AttributeAccess.Readonly);
        public static UiElementAttribute ThreadId = new UiElementAttribute("tid", false, AttributeAccess.Readonly);
        public static UiElementAttribute ProcessId = new UiElementAttribute("pid", false, AttributeAccess.Readonly);
        /// <summary>
        /// ClassType further down also uses "role", so both fields convert to the same string and
        /// address the same dictionary entry; a lookup with either gives identical results.
        /// </summary>
        public static UiElementAttribute Role = new UiElementAttribute("role", true, AttributeAccess.Readonly);
        public static UiElementAttribute AaStates = new UiElementAttribute("aastate", true, AttributeAccess.Readonly);
        /// <summary>
        /// RowHeader further down also uses "rowName", the same pairing as Role and ClassType, so
        /// AllAtributes contains two descriptors with this name.
        /// </summary>
        public static UiElementAttribute AaRowName = new UiElementAttribute("rowName", true, AttributeAccess.Readonly);
        public static UiElementAttribute Name = new UiElementAttribute("name", true, AttributeAccess.Readonly);
        public static UiElementAttribute JavaState = new UiElementAttribute("javastate", true, AttributeAccess.Readonly);
        public static UiElementAttribute VirtualName = new UiElementAttribute("virtualname", true, AttributeAccess.Readonly);
        public static UiElementAttribute TableRow = new UiElementAttribute("tableRow", true, AttributeAccess.Readonly);
        public static UiElementAttribute TableCol = new UiElementAttribute("tableCol", true, AttributeAccess.Readonly);
        public static UiElementAttribute RowHeader = new UiElementAttribute("rowName", true, AttributeAccess.Readonly);
        public static UiElementAttribute ColHeader = new UiElementAttribute("colName", true, AttributeAccess.Readonly);

        public static UiElementAttribute ColTooltip = new UiElementAttribute("colTooltip", true, AttributeAccess.Readonly);
        public static UiElementAttribute AllColTooltips = new UiElementAttribute("allColTooltips", true, AttributeAccess.Readonly);

        public static UiElementAttribute RowCount = new UiElementAttribute("rowCount", true, AttributeAccess.Readonly);
        /// <summary>
        /// The field is ColCount but the string is "columnCount", while "tableCol" and "colName"
        /// keep the short form.
        /// </summary>
        public static UiElementAttribute ColCount = new UiElementAttribute("columnCount", true, AttributeAccess.Readonly);
        public static UiElementAttribute Url = new UiElementAttribute("url", false, AttributeAccess.Readonly);
        public static UiElementAttribute HtmlWindowName = new UiElementAttribute("htmlwindowname", true, AttributeAccess.Readonly);
        public static UiElementAttribute FavIconUrl = new UiElementAttribute("favIconUrl", true, AttributeAccess.Readonly);
        public static UiElementAttribute MobileData = new UiElementAttribute("mobiledata", true, AttributeAccess.Readonly);
        public static UiElementAttribute AutomationId = new UiElementAttribute("automationid", true, AttributeAccess.Readonly);
        public static UiElementAttribute AutomationLabel = new UiElementAttribute("labeledby", true, AttributeAccess.Readonly);
        /// <summary>
        /// NavSelectorTag.TryParse reads "up" and accepts the tag only when this value parses as an
        /// integer above 0. "next" and "prev" below are separate names.
        /// </summary>
        public static UiElementAttribute UpLevels = new UiElementAttribute("up", true, AttributeAccess.Readonly);
        public static UiElementAttribute NextLevels = new UiElementAttribute("next", true, AttributeAccess.Readonly);
        public static UiElementAttribute PrevLevels = new UiElementAttribute("prev", true, AttributeAccess.Readonly);
        /// <summary>
        /// WebCtrlSelectorTag moves this value into WebTag and removes the exact "tag" key, so that
        /// key is never left in its Attributes map.
        /// </summary>
        public static UiElementAttribute Tag = new UiElementAttribute("tag", true, AttributeAccess.Readonly);
        /// <summary>
        /// Hyphenated names such as "css-selector" are written unchanged as XML attribute names,
        /// because SimpleXmlNode escapes only the values.
        /// </summary>
        public static UiElementAttribute CssSelector = new UiElementAttribute("css-selector", true, AttributeAccess.Readonly);
        public static UiElementAttribute Type = new UiElementAttribute("type", true, AttributeAccess.Readonly);
        public static UiElementAttribute ClassType = new UiElementAttribute("role", true, AttributeAccess.Readonly);
        public static UiElementAttribute Text = new UiElementAttribute("text", true, AttributeAccess.ReadWrite);
        public static UiElementAttribute Tooltip = new UiElementAttribute("tooltip", true, AttributeAccess.Readonly);
        public static UiElementAttribute Id = new UiElementAttribute("id", true, AttributeAccess.Readonly);
        public static UiElementAttribute Href = new UiElementAttribute("href", true, AttributeAccess.Readonly);
        public static UiElementAttribute LeafId = new UiElementAttribute("leafid", true, AttributeAccess.Readonly);
        public static UiElementAttribute AppId = new UiElementAttribute("appid", true, AttributeAccess.Readonly);
        public static UiElementAttribute IsRemoteApp = new UiElementAttribute("isremoteapp", true, AttributeAccess.Readonly);
        public static UiElementAttribute Relpath = new UiElementAttribute("relpath", true, AttributeAccess.Readonly);
        public static UiElementAttribute ItemId = new UiElementAttribute("itemId", true, AttributeAccess.Readonly);
        public static UiElementAttribute SubTarget = new UiElementAttribute("subTarget", true, AttributeAccess.Readonly);
        public static UiElementAttribute SelectedRange = new UiElementAttribute("selectedRange", true, AttributeAccess.Readonly);
        public static UiElementAttribute FocusedItem = new UiElementAttribute("focuseditem", true, AttributeAccess.Readonly);
        public static UiElementAttribute Checked = new UiElementAttribute("checked", true, AttributeAccess.ReadWrite);
        public static UiElementAttribute SelectedItem = new UiElementAttribute("selecteditem", true, AttributeAccess.ReadWrite);
        /// <summary>
        /// "selecteditems" and "selectitems" differ by two letters but are distinct names and
        /// distinct keys. Both are ReadWrite, as is "selecteditem" above.
        /// </summary>
        public static UiElementAttribute SelectedItems = new UiElementAttribute("selecteditems", true, AttributeAccess.ReadWrite);
        public static UiElementAttribute SelectItems = new UiElementAttribute("selectitems", true, AttributeAccess.ReadWrite);
        public static UiElementAttribute AllItems = new UiElementAttribute("items", true, AttributeAccess.Readonly);
        public static UiElementAttribute ScrollMin = new UiElementAttribute("scrollmin", true, AttributeAccess.Readonly);
        public static UiElementAttribute ScrollMax = new UiElementAttribute("scrollmax", true, AttributeAccess.Readonly);
        public static UiElementAttribute ScrollPos = new UiElementAttribute("scrollpos", true, AttributeAccess.Readonly);
        public static UiElementAttribute ScrollPageSize = new UiElementAttribute("scrollpagesize", true, AttributeAccess.Readonly);
        public static UiElementAttribute WindowHandle = new UiElementAttribute("hwnd", false, AttributeAccess.Readonly);
        /// <summary>
        /// SAP Web session names share the "sapweb-ses-" prefix and UI5 session names share
        /// "ui5-ses-". The camelCase SAP names that follow are different strings, so the two groups
        /// never collide as keys.
        /// </summary>
        public static UiElementAttribute SapWebSesScreen = new UiElementAttribute("sapweb-ses-screen", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapWebSesTransaction = new UiElementAttribute("sapweb-ses-transaction", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapWebSesClient = new UiElementAttribute("sapweb-ses-client", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapWebSesUser = new UiElementAttribute("sapweb-ses-user", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapWebSesProgram = new UiElementAttribute("sapweb-ses-program", true, AttributeAccess.Readonly);
        public static UiElementAttribute Ui5SessionTechnicalName = new UiElementAttribute("ui5-ses-technicalName", true, AttributeAccess.Readonly);
        public static UiElementAttribute Ui5SessionAppId = new UiElementAttribute("ui5-ses-appId", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapReadyState = new UiElementAttribute("sapReadyState", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapClient = new UiElementAttribute("sapClient", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapLanguage = new UiElementAttribute("sapLanguage", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapProgram = new UiElementAttribute("sapProgram", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapScreen = new UiElementAttribute("sapScreen", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapSession = new UiElementAttribute("sapSession", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapSysName = new UiElementAttribute("sapSysName", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapSysNumber = new UiElementAttribute("sapSysNumber", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapSysSessionId = new UiElementAttribute("sapSysSessionId", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapTransaction = new UiElementAttribute("sapTransaction", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapUser = new UiElementAttribute("sapUser", true, AttributeAccess.Readonly);
        public static UiElementAttribute StatusType = new UiElementAttribute("statusType", true, AttributeAccess.Readonly);
        public static UiElementAttribute StatusMessage = new UiElementAttribute("statusMessage", true, AttributeAccess.Readonly);
        public static UiElementAttribute StatusMessageId = new UiElementAttribute("statusMessageId", true, AttributeAccess.Readonly);
        public static UiElementAttribute StatusMessageNumber = new UiElementAttribute("statusMessageNumber", true, AttributeAccess.Readonly);
        public static UiElementAttribute StatusParameters = new UiElementAttribute("statusParameters", true, AttributeAccess.Readonly);
        public static UiElementAttribute BrowserSessionId = new UiElementAttribute("bsid", true, AttributeAccess.Readonly);
        public static UiElementAttribute ExcludeHWnd = new UiElementAttribute("excludehwnd", true, AttributeAccess.Readonly);
        public static UiElementAttribute AcceleratorKey = new UiElementAttribute("accelkey", true, AttributeAccess.Readonly);
        public static UiElementAttribute AccessKeyPropertyId = new UiElementAttribute("acskey", true, AttributeAccess.Readonly);
        /// <summary>
        /// Several PropertyId fields map to short strings unlike the field name, such as roleint,
        /// kbfocus, ispwd, rtid and acskey.
        /// </summary>
        public static UiElementAttribute ControlTypePropertyId = new UiElementAttribute("roleint", true, AttributeAccess.Readonly);
        public static UiElementAttribute HelpTextPropertyId = new UiElementAttribute("helpText", true, AttributeAccess.Readonly);
        public static UiElementAttribute LegacyAccessibleHelpPropertyId = new UiElementAttribute("legacyAccHelp", true, AttributeAccess.Readonly);
        public static UiElementAttribute IsEnabledPropertyId = new UiElementAttribute("enabled", true, AttributeAccess.Readonly);
        public static UiElementAttribute IsKeyboardFocusablePropertyId = new UiElementAttribute("kbfocus", true, AttributeAccess.Readonly);
        public static UiElementAttribute IsPasswordPropertyId = new UiElementAttribute("ispwd", true, AttributeAccess.Readonly);
        public static UiElementAttribute ItemStatusPropertyId = new UiElementAttribute("itemstatus", true, AttributeAccess.Readonly);
        public static UiElementAttribute ItemTypePropertyId = new UiElementAttribute("itemtype", true, AttributeAccess.Readonly);
        public static UiElementAttribute RuntimeIdPropertyId = new UiElementAttribute("rtid", true, AttributeAccess.Readonly);
        public static UiElementAttribute ComponentNamePropertyId = new UiElementAttribute("componentName", true, AttributeAccess.Readonly);
        public static UiElementAttribute BaseClassNamePropertyId = new UiElementAttribute("baseClassName", true, AttributeAccess.Readonly);
        public static UiElementAttribute FullClassNamePropertyId = new UiElementAttribute("fullClassName", true, AttributeAccess.Readonly);
        public static UiElementAttribute AccessibleClassPropertyId = new UiElementAttribute("accessibleClass", true, AttributeAccess.Readonly);
        public static UiElementAttribute AccessibleFullClassPropertyId = new UiElementAttribute("accessibleFullClass", true, AttributeAccess.Readonly);
        public static UiElementAttribute IsEditablePropertyId = new UiElementAttribute("editable", true, AttributeAccess.Readonly);
        public static UiElementAttribute IsVisiblePropertyId = new UiElementAttribute("visible", true, AttributeAccess.Readonly);
        public static UiElementAttribute TreeDepthPropertyId = new UiElementAttribute("treeDepth", true, AttributeAccess.Readonly);
        public static UiElementAttribute HasTableAncestorPropertyId = new UiElementAttribute("hasTableAncestor", true, AttributeAccess.Readonly);
        public static UiElementAttribute BackgroundColorPropertyId = new UiElementAttribute("backgroundColor", true, AttributeAccess.Readonly);
        public static UiElementAttribute ForegroundColorPropertyId = new UiElementAttribute("foregroundColor", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapFioriAllColLabels = new UiElementAttribute("ui5-allColLabels", true, AttributeAccess.Readonly);
        public static UiElementAttribute SapFioriClass = new UiElementAttribute("ui5-class", true, AttributeAccess.Readonly);
        /// <summary>
        /// From IsBrowserTabActive to DriverVersionsEmbeddedInBrowserExtension the flag is false,
        /// except for Position, Size, isBrowserFileUrlError and isBrowserTabContentInaccessible,
        /// which set it to true.
        /// </summary>
        public static UiElementAttribute IsBrowserTabActive = new UiElementAttribute("isbrowsertabactive", false, AttributeAccess.Readonly);
        public static UiElementAttribute Position = new UiElementAttribute("position", true, AttributeAccess.Readonly);
        public static UiElementAttribute Size = new UiElementAttribute("size", true, AttributeAccess.Readonly);
        public static UiElementAttribute Subsystem = new UiElementAttribute("subsystem", false, AttributeAccess.Readonly);
        public static UiElementAttribute IsBrowser = new UiElementAttribute("isbrowser", false, AttributeAccess.Readonly);
        public static UiElementAttribute BrowserName = new UiElementAttribute("browserName", false, AttributeAccess.Readonly);
        public static UiElementAttribute IsBrowserExtensionNeeded = new UiElementAttribute("isBrowserExtensionNeeded", false, AttributeAccess.Readonly);
        public static UiElementAttribute IsBrowserExtensionInstalled = new UiElementAttribute("isBrowserExtensionInstalled", false, AttributeAccess.Readonly);
        public static UiElementAttribute IsBrowserRunningWithMultipleProfiles = new UiElementAttribute("isBrowserRunningWithMultipleProfiles", false, AttributeAccess.Readonly);
        public static UiElementAttribute IsExtensionWorkingForBrowserWindow = new UiElementAttribute("isExtensionWorkingForBrowserWindow", false, AttributeAccess.Readonly);
        public static UiElementAttribute IsBrowserFileUrlError = new UiElementAttribute("isBrowserFileUrlError", true, AttributeAccess.Readonly);
        public static UiElementAttribute IsBrowserTabContentInaccessible = new UiElementAttribute("isBrowserTabContentInaccessible", true, AttributeAccess.Readonly);
        public static UiElementAttribute CanLoadDriverInBrowserExtension = new UiElementAttribute("canLoadDriverInBrowserExtension", false, AttributeAccess.Readonly);
        public static UiElementAttribute DriverVersionsEmbeddedInBrowserExtension = new UiElementAttribute("driverVersionsEmbeddedInBrowserExtension", false, AttributeAccess.Readonly);
        public static UiElementAttribute ReadyState = new UiElementAttribute("readystate", true, AttributeAccess.Readonly);
        public static UiElementAttribute InnerText = new UiElementAttribute("innertext", true, AttributeAccess.Readonly);
        public static UiElementAttribute ParentId = new UiElementAttribute("parentid", true, AttributeAccess.Readonly);
        public static UiElementAttribute ParentName = new UiElementAttribute("parentname", true, AttributeAccess.Readonly);
        public static UiElementAttribute ParentClass = new UiElementAttribute("parentclass", true, AttributeAccess.Readonly);
        /// <summary>
        /// isminimized and ismaximized carry a false flag, like hwnd.
        /// </summary>
        public static UiElementAttribute IsMinimized = new UiElementAttribute("isminimized", false, AttributeAccess.Readonly);
        public static UiElementAttribute IsMaximized = new UiElementAttribute("ismaximized", false, AttributeAccess.Readonly);
        public static UiElementAttribute ElementScaleFactor = new UiElementAttribute("scaleFactor", true, AttributeAccess.Readonly);
        public static UiElementAttribute DisplayDpiScaleFactor = new UiElementAttribute("displayDpiScaleFactor", true, AttributeAccess.Readonly);
        /// <summary>
        /// The field spells MultiPage while the string is "supportsMultipageScraping" with a
        /// lowercase p; a lookup by string needs that exact case.
        /// </summary>
        public static UiElementAttribute SupportsMultiPageScraping = new UiElementAttribute("supportsMultipageScraping", false, AttributeAccess.Readonly);
        public static UiElementAttribute Disabled = new UiElementAttribute("disabled", true, AttributeAccess.Readonly);
        public static UiElementAttribute Readonly = new UiElementAttribute("readonly", true, AttributeAccess.Readonly);
        /// <summary>
        /// Last descriptor; any new one must also sit above AllAtributes.
        /// </summary>
        public static UiElementAttribute CurlApplet = new UiElementAttribute("curlApplet", true, AttributeAccess.Readonly);

        /// <summary>
        /// Must stay after every descriptor field. Static initializers run in textual order, so a
        /// descriptor declared below this line would still be null when GetValue reads it and would
        /// enter the list as null. The FieldType filter drops this List field itself, and
        /// GetValue(null) is valid because each field read is static. Non-public descriptor fields
        /// would be left out. Fields sharing a name string, such as Role and ClassType, each add an
        /// entry, so the list holds more descriptors than distinct names. It is built once, when
        /// Attr is initialized.
        /// </summary>
        public static readonly List<UiElementAttribute> AllAtributes =
            typeof(Attr).GetFields(BindingFlags.Static | BindingFlags.Public)
                .Where(field => field.FieldType == typeof(UiElementAttribute))
                .Select(attr => (UiElementAttribute) attr.GetValue(null))
                .ToList();
    }
}
