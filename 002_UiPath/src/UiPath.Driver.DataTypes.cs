using System.Runtime.InteropServices;

namespace UiPath
{
    // COM data types of the driver. Those with a Guid follow the models in the shared definitions
    // (Code/Shared/DriverComTypes, names without the Ui prefix); the others hold only what callers read.
    public enum UiOCREngine { UI_OCR_TESSERACT = 0, UI_OCR_MODI }

    public enum UiRelativeTo { UI_REL_TO_TOPLEFT = 0, UI_REL_TO_TOPRIGHT, UI_REL_TO_BOTTOM_LEFT, UI_REL_TO_BOTTOM_RIGHT, UI_REL_TO_CENTER }

    public enum UiRemoteExtension { None = 0, Citrix, WindowsRdp, VMwareHorizon }

    public enum UiSapScriptingStatus { Ok = 0, GuiNotInstalled, ScriptingDisabledByAdministrator, ScriptingDisabledByUser, WarnOnAttach, WarnOnConnection }

    [ComImport, Guid("43D06260-08E5-4922-B16E-9D95DF6514C3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiMouseDownEvent { int X { get; set; } int Y { get; set; } UiMouseButton MouseButton { get; set; } bool ShouldBlockEvent { get; set; } }

    [ComImport, Guid("D19EF05F-4F02-4389-8FD1-B325F9607BDF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiMouseUpEvent { int X { get; set; } int Y { get; set; } UiMouseButton MouseButton { get; set; } bool ShouldBlockEvent { get; set; } }

    [ComImport, Guid("328D0097-8E63-4B06-A5A0-15E845E3E04E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiMouseMoveEvent { int X { get; set; } int Y { get; set; } int mouseButtons { get; set; } }

    [ComImport, Guid("4F16A5E9-A699-4910-BB91-AF24E6C63E66"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiKeyDownEvent { int Key { get; set; } UiKeyModifier Modifier { get; set; } }

    [ComImport, Guid("17D0CEE4-76A9-4996-82FA-DCE607AA2F80"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiKeyUpEvent { int Key { get; set; } UiKeyModifier Modifier { get; set; } }

    [ComImport, Guid("D9C9D9A6-8FC9-43DE-BC0D-F6250D24F2CB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiMouseWheelVerticalEvent { int X { get; set; } int Y { get; set; } int Delta { get; set; } UiKeyModifier Modifier { get; set; } int mouseButtons { get; set; } }

    [ComImport, Guid("A729F4A2-77E4-45CF-B34B-ECCC1CE616B1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiMouseWheelHorizontalEvent { int X { get; set; } int Y { get; set; } int Delta { get; set; } UiKeyModifier Modifier { get; set; } int mouseButtons { get; set; } }

    [ComImport, Guid("045768A6-C826-458F-9A10-80EBF30626FA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiPreMouseWheelEvent { int X { get; set; } int Y { get; set; } }

    [ComImport, Guid("DC6B9B4A-B616-4229-B442-AE5A3B29E769"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiComputeSelectorIndexRequest { UiNode AncestorNode { get; set; } string Selector { get; set; } int TimeoutMs { get; set; } }

    [ComImport, Guid("A1D61CD8-F15B-4FC5-9108-24AA93F1F35F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiIndexedNode { UiNode Node { get; set; } uint NodeId { get; set; } }

    [ComImport, Guid("3CD0341A-AE93-4F0E-8F09-64F9BB6A7DDE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiNodeTreeInfo { UiIndexedNode[] Nodes { get; set; } string JsonTreeInfo { get; set; } }

    [ComImport, Guid("5F85E6C1-8C04-4F02-814B-B9146620458A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiNodeTreeInfoOptions { uint MaxNodes { get; set; } int TimeoutMs { get; set; } bool VisibleOnly { get; set; } bool GetUiNodes { get; set; } bool StartFromElement { get; set; } UiSelectorStrategy PreferredStrategy { get; set; } }

    [ComImport, Guid("D0AA73CA-0569-4138-993C-C08B5FD1E0DD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiBrowserDialogScopeSetupRequest { UiBrowserDialogScopeDialogTypes DialogTypes { get; set; } bool SingleUse { get; set; } UiBrowserDialogResponse ConfirmResponse { get; set; } string PromptResponse { get; set; } }

    [ComImport, Guid("F9CE28D4-F33A-48EA-9B46-2080C3CA94B7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiBrowserDialogScopeSetupResponse { UiBrowserDialogScopeRetCode RetCode { get; set; } uint BrowserDialogScopeID { get; set; } }

    [ComImport, Guid("A4F9BB69-CB16-449E-A0AC-B2F52E04AAD2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiBrowserDialogScopeCheckRequest { uint BrowserDialogScopeID { get; set; } }

    [ComImport, Guid("D89311B1-56FA-4413-B5ED-2AF4EBC754DF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiBrowserDialogScopeCheckResponse { UiBrowserDialogScopeRetCode RetCode { get; set; } string Message { get; set; } }

    [ComImport, Guid("D3CAAB02-20E2-4CB8-8BEF-3AF00B399A81"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiBrowserDialogScopeTeardownRequest { uint BrowserDialogScopeID { get; set; } }

    [ComImport, Guid("885C5AED-1278-437C-81DA-C149DC1A3183"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiBrowserDialogScopeTeardownResponse { UiBrowserDialogScopeRetCode RetCode { get; set; } }

    [ComImport, Guid("07AD312E-7FE0-4B3A-B838-0589C196B076"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiApplicationWindowsResponse { UiNode[] AppWindows { get; set; } UiNode ModalWindow { get; set; } }

    [ComImport, Guid("46AD0DEA-1BC9-4EC7-AE4F-41A76792C287"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiBrowserFilePickerScopeSetupRequest { string[] FilePaths { get; set; } }

    [ComImport, Guid("78B6B464-FA80-4BF9-B218-F0D56F214368"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiBrowserFilePickerScopeSetupResponse { UiBrowserFilePickerScopeRetCode RetCode { get; set; } uint BrowserFilePickerScopeId { get; set; } }

    [ComImport, Guid("07C3567C-2444-4F54-8138-D9E5DBE9ABFC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiBrowserFilePickerScopeCheckRequest { uint BrowserFilePickerScopeId { get; set; } }

    [ComImport, Guid("F854DE32-3471-4294-9362-AC345C02577F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiBrowserFilePickerScopeCheckResponse { UiBrowserFilePickerScopeRetCode RetCode { get; set; } bool DialogHandled { get; set; } }

    [ComImport, Guid("FE2C46DB-E07D-4C54-836C-93D791BC6F29"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiBrowserFilePickerScopeTeardownRequest { uint BrowserFilePickerScopeId { get; set; } }

    [ComImport, Guid("D760FD30-D15F-40ED-AD82-5F88094AD46B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiBrowserFilePickerScopeTeardownResponse { UiBrowserFilePickerScopeRetCode RetCode { get; set; } }

    [ComImport, Guid("93E1AEEC-1C58-44D9-BBE0-4813FD8BC5D2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiScreenshotOptions { UiScreenshotCaptureMode Mode { get; set; } int TimeoutMs { get; set; } UiScreenshotFormat Format { get; set; } }

    [ComImport, Guid("C26E11C2-3CBE-490F-BF2E-0F3019A715F2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiCdpBridgeInfo { uint ProcessId { get; set; } string PipeName { get; set; } string UserDataDir { get; set; } }

    [ComImport, Guid("37FE3B5E-D2EB-4DB4-9CDE-B51FA15D382E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiCdpBridgeOpenBrowserResult { UiBrowserType BrowserType { get; set; } UiCdpBridgeInfo Bridge { get; set; } string TabCustomId { get; set; } uint BrowserPID { get; set; } }

    [ComImport, Guid("E9D82FA4-1A9E-47B9-A6F3-13CA9BB1C270"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UiOpenBrowserRequest { UiBrowserFlags BrowserFlags { get; set; } uint TimeoutMs { get; set; } string Selector { get; set; } string Url { get; set; } string Arguments { get; set; } UiBrowserName BrowserName { get; set; } }

    // Task-mining options: the flags and the window filter that the driver applies.
    public interface IUiTaskMiningOptions { UiTaskMiningFlags flags { get; set; } IUiTaskMiningFilters filters { get; set; } }
    public interface UiTaskMiningOptions : IUiTaskMiningOptions { }

    public interface IUiAncestryInfoResult { string downTopAncestryInfoJson { get; set; } object[] downTopAncestryNodes { get; set; } }
    public interface UiAncestryInfoResult : IUiAncestryInfoResult { }

    // No model and no caller reading members: the types stand, their members are not known here.
    public interface UiAncestryInfoRequest { }
    public interface UiSearchRequest { }
    public interface UiClickProperties { }
    public interface UiScrapeResult { }
    public interface UiTelemetryData { }
    public interface UiNativeEvent { }
    public interface UiInjectAndRunDotNetRequest { }
    public interface UiInjectAndRunDotNetResponse { }
    public interface UiDomNode { }
    public interface UiBrowserProfileData { }
    public interface UiBrowserBlockedByModalResult { }
    public interface UiBrowserBlockedByDialogResult { }
    public interface UiAttributeInfo { }
}
