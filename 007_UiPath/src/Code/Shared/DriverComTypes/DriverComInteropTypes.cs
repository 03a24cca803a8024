/*
 * Declares plain data classes that describe cross-language types. Each class in the first
 * namespace carries a DriverComClass attribute with a pair of GUID strings, and its public
 * auto-properties and constructors make up that type's members. Several classes form request and
 * response sets for dialog scopes and file picker scopes: setup, check and teardown. In each set,
 * the setup response and the later requests share a uint scope identifier member. Member
 * initializers fix the state a parameterless construction yields, and the parameterized
 * constructors overwrite it. The second namespace holds empty placeholder classes whose only
 * content is a C++ type name given in a TypeMapping attribute.
 */
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.Common.CppAliases;
using UiPath.Code.Shared.InteropDefines;
using System.Collections.Generic;

namespace UiPath.Code.Shared.DriverComTypes {
    /// <summary>
    /// Its members span scalar numbers and bools, enums, arrays of each, strings, a List, a nested
    /// class instance and array, and object values. Every reference-typed member is initialized, so
    /// a default instance holds empty arrays and lists, new nested objects and an empty string
    /// rather than null.
    /// </summary>
    [DriverComClass(CoClassGuid = "F2FDA022-ECD7-4CFA-B7D4-5749BF975639", InterfaceGuid="F7C00978-7475-4F69-809E-C99150969C35")]
    class TestComClass {
        public int IntValue { get; set; }
        public float FloatValue { get; set; }
        public double DoubleValue { get; set; }
        public bool BoolValue { get; set; }
        public AncestryInfoFlags AncestryFlags { get; set; }
        public MyEnum MyEnum { get; set; }
        public int[] IntValues { get; set; } = [];
        public float[] FloatValues { get; set; } = [];
        public double[] DoubleValues { get; set; } = [];
        public bool[] BoolValues { get; set; } = [];
        public string StringValue { get; set; } = string.Empty;
        public string[] StringValues { get; set; } = [];
        public List<AncestryInfoFlags> AncestryFlagsList { get; set; } = [];
        public UiNodeType TargetNode { get; set; } = new UiNodeType();
        public UiNodeType[] AncestorNodes { get; set; } = [];
        public TestNestedComClass Element { get; set; } = new TestNestedComClass();
        public TestNestedComClass[] Elements { get; set; } = [];
        /// <summary>
        /// Holds a boxed empty string by default, so the member starts non-null while still typed
        /// as object; CSharpObjectArray below likewise starts as an empty array.
        /// </summary>
        public object CSharpObject { get; set; } = "";
        public object[] CSharpObjectArray { get; set; } = [];
    }

    [DriverComClass(CoClassGuid = "97BE2FD6-B25B-4A06-83D2-66F0BFC87F37", InterfaceGuid = "43D06260-08E5-4922-B16E-9D95DF6514C3")]
    internal class MouseDownEvent {
        public int X { get; set; }
        public int Y { get; set; }
        public MouseButton MouseButton { get; set; }
        /// <summary>
        /// ShouldBlockEvent is the only member of this event marked SkipMemberConstructorInit; X, Y
        /// and MouseButton carry no such mark.
        /// </summary>
        [SkipMemberConstructorInit]
        public bool ShouldBlockEvent { get; set; }
    }

    [DriverComClass(CoClassGuid = "8BDAF76B-96BF-4451-8D55-714834627001", InterfaceGuid="D19EF05F-4F02-4389-8FD1-B325F9607BDF")]
    internal class MouseUpEvent {
        public int X { get; set; }
        public int Y { get; set; }
        public MouseButton MouseButton { get; set; }
        /// <summary>
        /// This class carries the same mark as the matching member of MouseDownEvent, and the two
        /// classes have identical member lists.
        /// </summary>
        [SkipMemberConstructorInit]
        public bool ShouldBlockEvent { get; set; }
    }

    [DriverComClass(CoClassGuid = "D8D89813-6828-4F3A-8A1B-BBA86A0BF0C0", InterfaceGuid = "328D0097-8E63-4B06-A5A0-15E845E3E04E")]
    internal class MouseMoveEvent {
        public int X { get; set; }
        public int Y { get; set; }
        /// <summary>
        /// Buttons are held here as a plain int under a lowercase name, not as the MouseButton enum
        /// used by the down and up events.
        /// </summary>
        public int mouseButtons { get; set; }
    }

    [DriverComClass(CoClassGuid = "77535828-1427-4CA7-85FA-6C8D9C97A3EF", InterfaceGuid = "4F16A5E9-A699-4910-BB91-AF24E6C63E66")]
    internal class KeyDownEvent {
        /// <summary>
        /// Key is a raw int while Modifier is an enum; KeyUpEvent below has exactly the same two
        /// members.
        /// </summary>
        public int Key { get; set; }
        public KeyModifier Modifier { get; set; }
    }

    [DriverComClass(CoClassGuid = "3C1662BF-8C14-4260-A908-C8CF6B5524CD", InterfaceGuid = "17D0CEE4-76A9-4996-82FA-DCE607AA2F80")]
    internal class KeyUpEvent {
        public int Key { get; set; }
        public KeyModifier Modifier { get; set; }
    }

    [DriverComClass(CoClassGuid = "358DBA22-A5D1-4C7B-82B3-B287A8249A13", InterfaceGuid = "D9C9D9A6-8FC9-43DE-BC0D-F6250D24F2CB")]
    internal class MouseWheelVerticalEvent {
        /// <summary>
        /// This class has the same five members, of the same types, as MouseWheelHorizontalEvent
        /// below; only the class name and GUIDs differ.
        /// </summary>
        public int X { get; set; }
        public int Y { get; set; }
        public int Delta { get; set; }
        public KeyModifier Modifier { get; set; }
        public int mouseButtons { get; set; }
    }

    [DriverComClass(CoClassGuid = "6980E345-ED47-46F9-B23F-AEA1F738294A", InterfaceGuid = "A729F4A2-77E4-45CF-B34B-ECCC1CE616B1")]
    internal class MouseWheelHorizontalEvent {
        public int X { get; set; }
        public int Y { get; set; }
        public int Delta { get; set; }
        public KeyModifier Modifier { get; set; }
        public int mouseButtons { get; set; }
    }

    [DriverComClass(CoClassGuid = "A2BF7AEE-54F9-4B98-B221-BE74ED58CC02", InterfaceGuid = "045768A6-C826-458F-9A10-80EBF30626FA")]
    internal class PreMouseWheelEvent {
        /// <summary>
        /// Unlike the two wheel events, this one carries only a position, with no delta, modifier
        /// or button state.
        /// </summary>
        public int X { get; set; }
        public int Y { get; set; }
    }

    [DriverComClass(CoClassGuid = "40461007-C2AA-4395-AF74-B9A098BF05B4", InterfaceGuid = "DC6B9B4A-B616-4229-B442-AE5A3B29E769")]
    internal class ComputeSelectorIndexRequest {
        /// <summary>
        /// AncestorNode is initialized to a new UiNodeType, so a default request never holds null
        /// here.
        /// </summary>
        public UiNodeType AncestorNode { get; set; } = new UiNodeType();
        public string Selector { get; set; } = string.Empty;
        /// <summary>
        /// The timeout defaults to 30000 ms, that is 30 seconds, when the sender leaves it unset.
        /// </summary>
        public int TimeoutMs { get; set; } = 30000;
    }

    [DriverComClass(CoClassGuid = "8654366F-EDAF-476D-B2C0-8FBC8F884191", InterfaceGuid = "A1D61CD8-F15B-4FC5-9108-24AA93F1F35F")]
    internal class IndexedNode {
        public UiNodeType Node { get; set; } = new UiNodeType();
        /// <summary>
        /// Pairs a node with a uint identifier; NodeTreeInfo below holds an array of these next to
        /// a JSON string.
        /// </summary>
        public uint NodeId { get; set; }
    }

    [DriverComClass(CoClassGuid = "4EFE25BF-B832-4839-8B65-8926590E1B00", InterfaceGuid = "3CD0341A-AE93-4F0E-8F09-64F9BB6A7DDE")]
    internal class NodeTreeInfo {
        public IndexedNode[] Nodes { get; set; } = [];
        public string JsonTreeInfo { get; set; } = string.Empty;
    }

    [DriverComClass(CoClassGuid = "83F5492C-7860-4CBB-B5F6-BB9386D3240B", InterfaceGuid = "5F85E6C1-8C04-4F02-814B-B9146620458A")]
    [CppAddArchiveSerializer]
    internal class NodeTreeInfoOptions
    {
        /// <summary>
        /// This sets a default cap of 50000000 nodes, fifty million. Together with TimeoutMs at
        /// 30000 ms, these are the values a parameterless construction keeps.
        /// </summary>
        public uint MaxNodes { get; set; } = 50000000;
        public int TimeoutMs { get; set; } = 30000;
        public bool VisibleOnly { get; set; }
        public bool GetUiNodes { get; set; }
        public bool StartFromElement { get; set; }
        /// <summary>
        /// PreferredStrategy has no initializer, so it starts at the enum's default value.
        /// </summary>
        public SelectorStrategy PreferredStrategy { get; set; }

        /// <summary>
        /// Property initializers run before either constructor body. This constructor therefore
        /// leaves MaxNodes at 50000000, TimeoutMs at 30000 and the three flags false.
        /// </summary>
        public NodeTreeInfoOptions() { }
        /// <summary>
        /// The parameters come in a different order from the properties: flags and strategy first,
        /// then maxNodes and timeoutMs. A positional call such as (true, false, false, s, 1000,
        /// 5000) sets MaxNodes to 1000 and TimeoutMs to 5000. Every property is overwritten, so the
        /// initializer defaults do not survive here.
        /// </summary>
        public NodeTreeInfoOptions(bool visibleOnly, bool getUiNodes, bool startFromElement, SelectorStrategy preferredStrategy, uint maxNodes, int timeoutMs) {
            VisibleOnly = visibleOnly;
            GetUiNodes = getUiNodes;
            StartFromElement = startFromElement;
            PreferredStrategy = preferredStrategy;
            MaxNodes = maxNodes;
            TimeoutMs = timeoutMs;
        }
    }

    [DriverComClass(CoClassGuid = "8D066BFF-BA28-4482-ADF6-0D95251705CD", InterfaceGuid = "D0AA73CA-0569-4138-993C-C08B5FD1E0DD")]
    [CppAddArchiveSerializer]
    internal class BrowserDialogScopeSetupRequest {
        public BrowserDialogScopeDialogTypes DialogTypes { get; set; }
        public bool SingleUse { get; set; }
        public BrowserDialogResponse ConfirmResponse { get; set; }
        /// <summary>
        /// PromptResponse has no initializer, so the parameterless constructor leaves it null,
        /// while members such as Selector elsewhere in this file start as an empty string.
        /// </summary>
        public string PromptResponse { get; set; }
        public BrowserDialogScopeSetupRequest() { }
        public BrowserDialogScopeSetupRequest(BrowserDialogScopeDialogTypes dialogTypes, bool singleUse, BrowserDialogResponse confirmResponse, string promptResponse) {
            DialogTypes = dialogTypes;
            SingleUse = singleUse;
            ConfirmResponse = confirmResponse;
            PromptResponse = promptResponse;
        }
    }

    [DriverComClass(CoClassGuid = "D52F6F23-6F53-4114-AA28-05A68691A631", InterfaceGuid = "F9CE28D4-F33A-48EA-9B46-2080C3CA94B7")]
    [CppAddArchiveSerializer]
    [CppAdditionalClassBody(@"BrowserDialogScopeSetupResponse(InteropDefines::BrowserDialogScopeRetCode in_retCode)
    : BrowserDialogScopeSetupResponse(in_retCode, {})
{}")]
    internal class BrowserDialogScopeSetupResponse {
        /// <summary>
        /// RetCode has no initializer, so a parameterless construction leaves it at the enum's
        /// default value. The check and teardown responses differ: they start at a failure code.
        /// </summary>
        public BrowserDialogScopeRetCode RetCode { get; set; }
        public uint BrowserDialogScopeID { get; set; }
        public BrowserDialogScopeSetupResponse() { }
        public BrowserDialogScopeSetupResponse(BrowserDialogScopeRetCode retCode, uint browserDialogScopeID) {
            RetCode = retCode;
            BrowserDialogScopeID = browserDialogScopeID;
        }
    }

    [DriverComClass(CoClassGuid = "483FCB12-4EBF-452E-809A-F3924D828A37", InterfaceGuid = "A4F9BB69-CB16-449E-A0AC-B2F52E04AAD2")]
    [CppAddArchiveSerializer]
    internal class BrowserDialogScopeCheckRequest {
        /// <summary>
        /// This request carries the same uint scope identifier member, by name and type, as
        /// BrowserDialogScopeSetupResponse.
        /// </summary>
        public uint BrowserDialogScopeID { get; set; }
        public BrowserDialogScopeCheckRequest() { }
        public BrowserDialogScopeCheckRequest(uint browserDialogScopeID) {
            BrowserDialogScopeID = browserDialogScopeID;
        }
    }

    [DriverComClass(CoClassGuid = "7C39CC8C-F6E8-4076-AA16-CD347128DFD3", InterfaceGuid = "D89311B1-56FA-4413-B5ED-2AF4EBC754DF")]
    [CppAddArchiveSerializer]
    [CppAdditionalClassBody(@"BrowserDialogScopeCheckResponse(InteropDefines::BrowserDialogScopeRetCode in_retCode)
    : BrowserDialogScopeCheckResponse(in_retCode, {})
{}")]
    internal class BrowserDialogScopeCheckResponse {
        /// <summary>
        /// RetCode starts at CheckFailure, so a response built without arguments reports failure
        /// until a code is assigned.
        /// </summary>
        public BrowserDialogScopeRetCode RetCode { get; set; } = BrowserDialogScopeRetCode.CheckFailure;
        /// <summary>
        /// Message has no initializer and stays null after the parameterless constructor.
        /// </summary>
        public string Message { get; set; }
        public BrowserDialogScopeCheckResponse() { }
        public BrowserDialogScopeCheckResponse(BrowserDialogScopeRetCode retCode, string message) {
            RetCode = retCode;
            Message = message;
        }
    }

    [DriverComClass(CoClassGuid = "37E4A048-E8DE-489F-847F-8D443D07F319", InterfaceGuid = "D3CAAB02-20E2-4CB8-8BEF-3AF00B399A81")]
    [CppAddArchiveSerializer]
    internal class BrowserDialogScopeTeardownRequest {
        /// <summary>
        /// Same identifier member as the check request, so one setup ID can be carried by both.
        /// </summary>
        public uint BrowserDialogScopeID { get; set; }
        public BrowserDialogScopeTeardownRequest() { }
        public BrowserDialogScopeTeardownRequest(uint browserDialogScopeID) {
            BrowserDialogScopeID = browserDialogScopeID;
        }
    }

    [DriverComClass(CoClassGuid = "4C676047-1419-45E4-9837-BCFE69E250D3", InterfaceGuid = "885C5AED-1278-437C-81DA-C149DC1A3183")]
    [CppAddArchiveSerializer]
    internal class BrowserDialogScopeTeardownResponse {
        /// <summary>
        /// RetCode starts at TeardownFailure, so a response built without arguments reports failure
        /// until a code is assigned.
        /// </summary>
        public BrowserDialogScopeRetCode RetCode { get; set; } = BrowserDialogScopeRetCode.TeardownFailure;
        public BrowserDialogScopeTeardownResponse() { }
        public BrowserDialogScopeTeardownResponse(BrowserDialogScopeRetCode retCode) {
            RetCode = retCode;
        }
    }

    [DriverComClass(CoClassGuid = "3AB95755-788E-4C79-94D6-67EE72E84BD2", InterfaceGuid = "07AD312E-7FE0-4B3A-B838-0589C196B076")]
    internal class ApplicationWindowsResponse {
        public UiNodeType[] AppWindows { get; set; } = [];
        public UiNodeType ModalWindow { get; set; } = new UiNodeType();
        public ApplicationWindowsResponse() { }
        /// <summary>
        /// The constructor stores the passed array and node references as given. Passing null
        /// replaces the non-null defaults set by the initializers.
        /// </summary>
        public ApplicationWindowsResponse(UiNodeType[] appWindows, UiNodeType modalWindow) {
            AppWindows = appWindows;
            ModalWindow = modalWindow;
        }
    }

    [DriverComClass(CoClassGuid = "CDF3790C-A7AF-4652-B1A2-20132432C674", InterfaceGuid = "46AD0DEA-1BC9-4EC7-AE4F-41A76792C287")]
    [CppAddArchiveSerializer]
    internal class BrowserFilePickerScopeSetupRequest {
        public List<string> FilePaths { get; set; } = [];
        public BrowserFilePickerScopeSetupRequest() { }
        /// <summary>
        /// The list reference is stored as passed, not copied, and a null argument overrides the
        /// empty-list default.
        /// </summary>
        public BrowserFilePickerScopeSetupRequest(List<string> filePaths) {
            FilePaths = filePaths;
        }
    }

    [DriverComClass(CoClassGuid = "E14267EE-B6F1-4707-B0C3-D81057FA6939", InterfaceGuid = "78B6B464-FA80-4BF9-B218-F0D56F214368")]
    [CppAddArchiveSerializer]
    [CppAdditionalClassBody(@"BrowserFilePickerScopeSetupResponse(InteropDefines::BrowserFilePickerScopeRetCode in_retCode)
    : BrowserFilePickerScopeSetupResponse(in_retCode, {})
{}")]
    internal class BrowserFilePickerScopeSetupResponse {
        public BrowserFilePickerScopeRetCode RetCode { get; set; }
        /// <summary>
        /// Note the casing: Id here versus ID in the dialog scope types. Member names must match
        /// exactly where code refers to them.
        /// </summary>
        public uint BrowserFilePickerScopeId { get; set; }
        public BrowserFilePickerScopeSetupResponse() { }
        public BrowserFilePickerScopeSetupResponse(BrowserFilePickerScopeRetCode retCode, uint browserFilePickerScopeId) {
            RetCode = retCode;
            BrowserFilePickerScopeId = browserFilePickerScopeId;
        }
    }

    [DriverComClass(CoClassGuid = "616D49D1-5627-4421-A32E-C55C6EEEEFC3", InterfaceGuid = "07C3567C-2444-4F54-8138-D9E5DBE9ABFC")]
    [CppAddArchiveSerializer]
    internal class BrowserFilePickerScopeCheckRequest {
        public uint BrowserFilePickerScopeId { get; set; }
        public BrowserFilePickerScopeCheckRequest() { }
        public BrowserFilePickerScopeCheckRequest(uint browserFilePickerScopeId) {
            BrowserFilePickerScopeId = browserFilePickerScopeId;
        }
    }

    [DriverComClass(CoClassGuid = "91D84642-8AC9-4007-8443-D372F38B2001", InterfaceGuid = "F854DE32-3471-4294-9362-AC345C02577F")]
    [CppAddArchiveSerializer]
    [CppAdditionalClassBody(@"BrowserFilePickerScopeCheckResponse(InteropDefines::BrowserFilePickerScopeRetCode in_retCode)
    : BrowserFilePickerScopeCheckResponse(in_retCode, false)
{}")]
    internal class BrowserFilePickerScopeCheckResponse {
        /// <summary>
        /// RetCode starts at CheckFailure, so an unfilled response reports failure; DialogHandled
        /// starts false.
        /// </summary>
        public BrowserFilePickerScopeRetCode RetCode { get; set; } = BrowserFilePickerScopeRetCode.CheckFailure;
        public bool DialogHandled { get; set; }
        public BrowserFilePickerScopeCheckResponse() { }
        public BrowserFilePickerScopeCheckResponse(BrowserFilePickerScopeRetCode retCode, bool dialogHandled) {
            RetCode = retCode;
            DialogHandled = dialogHandled;
        }
    }

    [DriverComClass(CoClassGuid = "AAEB6513-5E9B-4CB9-B0C2-0B2FAFB3A685", InterfaceGuid = "FE2C46DB-E07D-4C54-836C-93D791BC6F29")]
    [CppAddArchiveSerializer]
    internal class BrowserFilePickerScopeTeardownRequest {
        /// <summary>
        /// Same identifier member as the check request and the setup response.
        /// </summary>
        public uint BrowserFilePickerScopeId { get; set; }
        public BrowserFilePickerScopeTeardownRequest() { }
        public BrowserFilePickerScopeTeardownRequest(uint browserFilePickerScopeId) {
            BrowserFilePickerScopeId = browserFilePickerScopeId;
        }
    }

    [DriverComClass(CoClassGuid = "E3CAE326-A918-4770-9EDB-BC3ABBA7D351", InterfaceGuid = "D760FD30-D15F-40ED-AD82-5F88094AD46B")]
    [CppAddArchiveSerializer]
    internal class BrowserFilePickerScopeTeardownResponse {
        /// <summary>
        /// RetCode starts at TeardownFailure, so a response built without arguments reports failure
        /// until a code is assigned.
        /// </summary>
        public BrowserFilePickerScopeRetCode RetCode { get; set; } = BrowserFilePickerScopeRetCode.TeardownFailure;
        public BrowserFilePickerScopeTeardownResponse() { }
        public BrowserFilePickerScopeTeardownResponse(BrowserFilePickerScopeRetCode retCode) {
            RetCode = retCode;
        }
    }

    [DriverComClass(CoClassGuid = "9A97A330-E4C2-4567-86A6-2EDE3BE62E92", InterfaceGuid = "93E1AEEC-1C58-44D9-BBE0-4813FD8BC5D2")]
    [CppAddArchiveSerializer]
    internal class ScreenshotOptions {
        public ScreenshotCaptureMode Mode { get; set; }
        /// <summary>
        /// TimeoutMs has no initializer and so starts at 0, unlike the 30000 defaults of the node
        /// tree types. Format starts at Jpeg rather than at the enum's default value.
        /// </summary>
        public int TimeoutMs { get; set; }
        public ScreenshotFormat Format { get; set; } = ScreenshotFormat.Jpeg;
    }

    [DriverComClass(CoClassGuid = "5E5B19E2-FD42-47E3-B7FD-60E326BAAF70", InterfaceGuid = "C26E11C2-3CBE-490F-BF2E-0F3019A715F2")]
    [CppAddDriverLog]
    internal class CdpBridgeInfo {
        /// <summary>
        /// ProcessId is a uint, as is BrowserPID in the result type below; both strings start empty
        /// rather than null.
        /// </summary>
        public uint ProcessId { get; set; }
        public string PipeName { get; set; } = string.Empty;
        public string UserDataDir { get; set; } = string.Empty;
    }

    [DriverComClass(CoClassGuid = "8F837DC9-C7B9-40DF-AB2C-585FF7049B0E", InterfaceGuid = "37FE3B5E-D2EB-4DB4-9CDE-B51FA15D382E")]
    [CppAddDriverLog]
    internal class CdpBridgeOpenBrowserResult {
        public BrowserDefines.BrowserType BrowserType { get; set; }
        /// <summary>
        /// Bridge has no initializer, so a default result holds null here, while its string members
        /// start empty.
        /// </summary>
        public CdpBridgeInfo Bridge { get; set; }
        public string TabCustomId { get; set; } = string.Empty; // custom or generated identifier for a browser tab
        public uint BrowserPID { get; set; }
    }

    [DriverComClass(CoClassGuid = "EFCC628F-FB33-45DB-986D-60016B72BCBD", InterfaceGuid = "E9D82FA4-1A9E-47B9-A6F3-13CA9BB1C270")]
    [CppAddArchiveSerializer]
    [CppAddDriverLog]
    internal class OpenBrowserRequest {
        public BrowserDefines.BrowserFlags BrowserFlags { get; set; }
        /// <summary>
        /// TimeoutMs is unsigned here, unlike the int timeouts on the other request types in this
        /// file, and it has no default.
        /// </summary>
        public uint TimeoutMs { get; set; }
        public string Selector { get; set; } = string.Empty;
        public string Url { get; set; } = string.Empty;
        public string Arguments { get; set; } = string.Empty;
        /// <summary>
        /// BrowserName starts at a named member set by its initializer, not at the enum's default
        /// value, when the sender leaves it unset.
        /// </summary>
        public BrowserDefines.BrowserName BrowserName { get; set; } = BrowserDefines.BrowserName.UI_BROWSER_NAME_CHROME;
    }
}

namespace UiPath.Code.Shared.Common.CppAliases {
    /// <summary>
    /// Each class in this namespace is empty and marked GeneratorIgnore. Its TypeMapping attribute
    /// pairs it with a C++ type name string; here, for example, RemoteElementId is paired with
    /// UINT.
    /// </summary>
    [TypeMapping(GenLanguage.Cpp, "UINT")]
    [GeneratorIgnore]
    class RemoteElementId { }

    /// <summary>
    /// CComBSTR and CComVariant are the ATL wrapper classes for BSTR strings and VARIANT values.
    /// </summary>
    [TypeMapping(GenLanguage.Cpp, "CComBSTR")]
    [GeneratorIgnore]
    class CComBSTR { }

    [TypeMapping(GenLanguage.Cpp, "CComVariant")]
    [GeneratorIgnore]
    class CComVariant { }

    [TypeMapping(GenLanguage.Cpp, "CString")]
    [GeneratorIgnore]
    class CString { }

    [TypeMapping(GenLanguage.Cpp, "ScrapeOptions")]
    [GeneratorIgnore]
    class ScrapeOptions { }

    /// <summary>
    /// HWND is the Win32 window handle type.
    /// </summary>
    [TypeMapping(GenLanguage.Cpp, "HWND")]
    [GeneratorIgnore]
    class HWND { }

    [TypeMapping(GenLanguage.Cpp, "UiScreenShotFormat")]
    [GeneratorIgnore]
    class UiScreenShotFormat { }

    /// <summary>
    /// Names containing :: refer to types qualified by a C++ namespace; the others are given
    /// unqualified.
    /// </summary>
    [TypeMapping(GenLanguage.Cpp, "UiPath::AncestryInfoOptions")]
    [GeneratorIgnore]
    class AncestryInfoOptions { }

    [TypeMapping(GenLanguage.Cpp, "UiPath::AncestryInfo")]
    [GeneratorIgnore]
    class AncestryInfo { }

    [TypeMapping(GenLanguage.Cpp, "UiPath::LaunchAppResult")]
    [GeneratorIgnore]
    class LaunchAppResult { }

    [TypeMapping(GenLanguage.Cpp, "AppWindowsData")]
    [GeneratorIgnore]
    class AppWindowsData { }

    [TypeMapping(GenLanguage.Cpp, "UiPath::DataScraping::DataScrapingResult")]
    [GeneratorIgnore]
    class DataScrapingResult { }

    [TypeMapping(GenLanguage.Cpp, "UiPath::DataScraping::DataScrapingMetadata")]
    [GeneratorIgnore]
    class DataScrapingMetadata { }

    [TypeMapping(GenLanguage.Cpp, "RemoteAncestryResponse")]
    [GeneratorIgnore]
    class RemoteAncestryResponse { }

    /// <summary>
    /// CPoint and CRect below are the ATL/MFC point and rectangle classes.
    /// </summary>
    [TypeMapping(GenLanguage.Cpp, "CPoint")]
    [GeneratorIgnore]
    class CPoint { }

    [TypeMapping(GenLanguage.Cpp, "UiPath::RemoteElementData")]
    [GeneratorIgnore]
    class RemoteElementData { }

    [TypeMapping(GenLanguage.Cpp, "CRect")]
    [GeneratorIgnore]
    class CRect { }

}
