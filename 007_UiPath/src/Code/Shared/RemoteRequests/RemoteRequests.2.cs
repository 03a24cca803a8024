/*
 * Declares request and response message pairs for the remote driver protocol, which the code
 * generator emits as C++ types. Every request class carries CppConstructorValue, so the generated
 * C++ constructor sets RequestId to the matching RemoteDriverRequest member. Responses return
 * their result through BaseHResultResponse, BaseValidElementDataResponse or BaseRemoteResponse,
 * and some declare their own HResult. Object and collection properties start initialized, so a
 * freshly built message holds empty lists and objects rather than null.
 */
using System;
using System.Collections.Generic;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.Common;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.Common.CppAliases;
using UiPath.Code.Shared.InteropDefines;
using UiPath.Code.Shared.DriverComTypes;
using UiPath.Code.Shared.RuntimeCore.UiElementRequests;
using System.Text.Json.Serialization;
using VARIANT = System.Object;
using ULONGLONG = System.UInt32; // Do not replace with ulong

namespace UiPath.Code.Shared.RemoteRequests
{
    /// <summary>
    /// Adds no fields of its own, so the request carries only what it inherits plus RequestId set
    /// to GetSupportedActions.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetSupportedActions)]
    class GetSupportedActionsRequest : BaseRemoteElementRequest
    {
    }

    class GetSupportedActionsResponse : BaseHResultResponse
    {
        /// <summary>
        /// Starts empty, so a response that never fills it reports no supported actions.
        /// </summary>
        public List<ActionType> SupportedActions { get; set; } = new List<ActionType>();
    }

    class GetAttributeForElementsResponse : BaseHResultResponse
    {
        /// <summary>
        /// Declared as a single VARIANT in C#, but emitted as a vector of VariantEx, so one
        /// response can hold several attribute values.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "std::vector<VariantTools::VariantEx>")]
        public VARIANT Attributes { get; set; } = new VARIANT();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetApplicationWindows)]
    class GetApplicationWindowsRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// Emitted in C++ as the AppWindowsFilter type rather than a variant.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "AppWindowsFilter")]
        public VARIANT AppWindowsFilter { get; set; } = new VARIANT();
    }

    class GetApplicationWindowsResponse : BaseHResultResponse
    {
        public AppWindowsData AppWindowsData { get; set; } = new AppWindowsData();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.SendSapVKey)]
    class SendSapVKeyRequest : BaseRemoteElementRequest
    {
        public Int32 VKey { get; set; }
    }

    class SendSapVKeyResponse : BaseHResultResponse
    {
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetActiveXTypeInfo)]
    class GetActiveXTypeInfoRequest : BaseRemoteElementRequest
    {
    }

    class GetActiveXTypeInfoResponse : BaseHResultResponse
    {
        public CComBSTR TypeInfo { get; set; } = new CComBSTR();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.FindTreeContainer)]
    class FindTreeContainerRequest : BaseRemoteElementRequest
    {
    }

    /// <summary>
    /// Derives from BaseValidElementDataResponse rather than BaseHResultResponse, and declares its
    /// own HResult as a long.
    /// </summary>
    class FindTreeContainerResponse : BaseValidElementDataResponse
    {
        public long HResult { get; set; }
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.FindTreeNodeContainer)]
    class FindTreeNodeContainerRequest : BaseRemoteElementRequest
    {
    }

    class FindTreeNodeContainerResponse : BaseValidElementDataResponse
    {
        public long HResult { get; set; }
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.Tree_GetNodePath)]
    class Tree_GetNodePathRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// Identifies the node whose path the response returns in NodePath.
        /// </summary>
        public uint ChildNodeId { get; set; }
    }

    class Tree_GetNodePathResponse : BaseHResultResponse
    {
        public CComBSTR NodePath { get; set; } = new CComBSTR();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.Tree_GetAllPaths)]
    class Tree_GetAllPathsRequest : BaseRemoteElementRequest
    {
    }

    class Tree_GetAllPathsResponse : BaseHResultResponse
    {
        /// <summary>
        /// Starts empty; each entry is one path string.
        /// </summary>
        public List<CComBSTR> AllPaths { get; set; } = new List<CComBSTR>();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.Tree_ExpandPath)]
    class Tree_ExpandPathRequest : BaseRemoteElementRequest
    {
        public CComBSTR NodePath { get; set; } = new CComBSTR();
    }

    class Tree_ExpandPathResponse : BaseHResultResponse
    {
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetWhereClause)]
    class GetWhereClauseRequest : BaseRemoteElementRequest
    {
        public uint ChildElementId { get; set; }
    }

    /// <summary>
    /// Columns0, Columns1, HintColumns and HintValues are independent lists, and nothing in this
    /// type ties their lengths together.
    /// </summary>
    class GetWhereClauseResponse : BaseHResultResponse
    {
        public CComBSTR TargetColumn { get; set; } = new CComBSTR();
        public List<CComBSTR> Columns0 { get; set; } = new List<CComBSTR>();
        public List<CComBSTR> Columns1 { get; set; } = new List<CComBSTR>();
        public List<CComBSTR> HintColumns { get; set; } = new List<CComBSTR>();
        public List<CComBSTR> HintValues { get; set; } = new List<CComBSTR>();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.SelectFromWhereClause)]
    class SelectFromWhereClauseRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// ConditionColumns and ConditionValues are separate lists; any pairing by index is left to
        /// the code that fills and reads them.
        /// </summary>
        public CComBSTR TargetColumn { get; set; } = new CComBSTR();
        public List<CComBSTR> ConditionColumns { get; set; } = new List<CComBSTR>();
        public List<CComBSTR> ConditionValues { get; set; } = new List<CComBSTR>();
    }

    class SelectFromWhereClauseResponse : BaseValidElementDataResponse
    {
        public long HResult { get; set; }
    }

    /// <summary>
    /// Derives from BaseRemoteRequest rather than BaseRemoteElementRequest, and identifies its
    /// target by ServerPoint and HWndForServer.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetTaskMiningInfoFromPoint)]
    class GetTaskMiningInfoFromPointRequest : BaseRemoteRequest
    {
        public TaskMiningFlags TaskMiningFlags { get; set; }
        public CPoint ServerPoint { get; set; } = new CPoint();
        public HWND HWndForServer { get; set; } = new HWND();
    }

    /// <summary>
    /// Declares HResult itself because BaseRemoteResponse is used here instead of
    /// BaseHResultResponse.
    /// </summary>
    class GetTaskMiningInfoFromPointResponse : BaseRemoteResponse
    {
        public long HResult { get; set; }
        public TaskMiningInfo TaskMiningInfo { get; set; } = new TaskMiningInfo();
    }

    /// <summary>
    /// Same flags as the point-based request, but with no point or window handle to locate the
    /// target.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetTaskMiningInfoFromFocus)]
    class GetTaskMiningInfoFromFocusRequest : BaseRemoteRequest
    {
        public TaskMiningFlags TaskMiningFlags { get; set; }
    }

    class GetTaskMiningInfoFromFocusResponse : BaseRemoteResponse
    {
        public long HResult { get; set; }
        public TaskMiningInfo TaskMiningInfo { get; set; } = new TaskMiningInfo();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetWindowState)]
    class GetWindowStateRequest : BaseRemoteElementRequest
    {
    }

    class GetWindowStateResponse : BaseHResultResponse
    {
        /// <summary>
        /// Emitted in C++ as UiWndState instead of a generic variant.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "UiWndState")]
        public VARIANT WindowState { get; set; } = new VARIANT();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.TakeScreenShot)]
    class TakeScreenShotRequest : BaseRemoteElementRequest
    {
        public ScreenshotOptions Options { get; set; } = new ScreenshotOptions();
    }

    class TakeScreenShotResponse : BaseHResultResponse
    {
        /// <summary>
        /// Returned as a plain string here, while the full-page browser response below uses
        /// CComBSTR.
        /// </summary>
        public string ScreenShot { get; set; } = string.Empty;
    }

    /// <summary>
    /// Derives from BaseRemoteBrowserRequest, unlike the element screenshot request, and chooses
    /// the image format through WebScreenShotFormat.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserTakeScreenShotFullPage)]
    class BrowserTakeScreenShotFullPageRequest : BaseRemoteBrowserRequest
    {
        public ScreenshotFormat WebScreenShotFormat { get; set; }
        public int WaitForPageTimeout { get; set; }
    }

    class BrowserTakeScreenShotFullPageResponse : BaseHResultResponse
    {
        public CComBSTR ScreenShot { get; set; } = new CComBSTR();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.StartLogging)]
    class StartLoggingRequest : BaseRemoteRequest
    {
        /// <summary>
        /// An int in C#, emitted as the E_LOG_SEVERITY type in C++.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "E_LOG_SEVERITY")]
        public int LoggingLevel { get; set; }
    }

    class StartLoggingResponse : BaseRemoteResponse
    {
        public long HResult { get; set; }
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.CollectLogging)]
    class CollectLoggingRequest : BaseRemoteRequest
    {
        public ULONGLONG Step { get; set; }
    }

    /// <summary>
    /// DataLogs carries raw bytes as a list of BYTE and starts empty. IsEndOfFile defaults to false
    /// unless the sender sets it.
    /// </summary>
    class CollectLoggingResponse : BaseRemoteResponse
    {
        public long HResult { get; set; }
        public List<BYTE> DataLogs { get; set; } = new List<BYTE>();
        public bool IsEndOfFile { get; set; }
    }

    /// <summary>
    /// GetSelectedItem, GetSelectedItems and GetAllItems share BaseRemoteGetSelectionRequest and
    /// add no fields, so they differ only in RequestId.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetSelectedItem)]
    class GetSelectedItemRequest : BaseRemoteGetSelectionRequest
    {

    }

    /// <summary>
    /// A single string, in contrast with the list returned for GetSelectedItems.
    /// </summary>
    class GetSelectedItemResponse : BaseHResultResponse
    {
        public string SelectedItem { get; set; } = string.Empty;
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetSelectedItems)]
    class GetSelectedItemsRemoteRequest : BaseRemoteGetSelectionRequest
    {

    }

    class GetSelectedItemsRemoteResponse : BaseHResultResponse
    {
        public List<string> SelectedItems { get; set; } = new List<string>();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.SetSelectedItems)]
    class SetSelectedItemsRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// The items to select travel inside SelectItemsData; the response returns only the
        /// inherited result.
        /// </summary>
        public SelectItemsData SelectItemsData { get; set; } = new SelectItemsData();
    }

    class SetSelectedItemsResponse : BaseHResultResponse
    {
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetAllItems)]
    class GetAllItemsRequest : BaseRemoteGetSelectionRequest
    {

    }

    class GetAllItemsResponse : BaseHResultResponse
    {
        public List<string> Items { get; set; } = new List<string>();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetAllAttributeNames)]
    class GetAllAttributeNamesRequest : BaseRemoteElementRequest
    {

    }

    /// <summary>
    /// Uses BaseRemoteResponse and declares no HResult of its own, unlike most list responses here.
    /// </summary>
    class GetAllAttributeNamesResponse : BaseRemoteResponse
    {
        public List<string> AttributeNames { get; set; } = new List<string>();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetAllColumns)]
    class GetAllColumnsRequest : BaseRemoteElementRequest
    {

    }

    class GetAllColumnsResponse : BaseHResultResponse
    {
        /// <summary>
        /// Each column is returned as an ElementDataUniquePtr entry; the list starts empty.
        /// </summary>
        public List<ElementDataUniquePtr> Columns { get; set; } = new List<ElementDataUniquePtr>();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetRemoteExtensionType)]
    class GetRemoteExtensionTypeRequest : BaseRemoteElementRequest
    {

    }

    class GetRemoteExtensionTypeResponse : BaseRemoteResponse
    {
        public UiRemoteExtension ExtensionType { get; set; } = new UiRemoteExtension();
    }

    /// <summary>
    /// The doubled suffix comes from appending Request to the RemoteDriverRequest member name
    /// ExecuteBrowserDriverRequest. The browser payload rides inside BrowserDriverExecutorRequest.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.ExecuteBrowserDriverRequest)]
    class ExecuteBrowserDriverRequestRequest : BaseRemoteElementRequest
    {
        public BrowserDriverExecutorRequest BrowserDriverExecutorRequest { get; set; } = new BrowserDriverExecutorRequest();
    }

    class ExecuteBrowserDriverRequestResponse : BaseRemoteResponse
    {
        public BrowserDriverExecutorResponse BrowserDriverExecutorResponse { get; set; } = new BrowserDriverExecutorResponse();
    }

    /// <summary>
    /// The six browser dialog and file picker scope classes each wrap a setup, check or teardown
    /// payload in Data. Each has its own RequestId and a response wrapping the matching result
    /// type.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserDialogScopeSetup)]
    class RemoteBrowserDialogScopeSetupRequest : BaseRemoteElementRequest
    {
        public BrowserDialogScopeSetupRequest Data { get; set; } = new BrowserDialogScopeSetupRequest();
    }

    class RemoteBrowserDialogScopeSetupResponse : BaseRemoteResponse
    {
        public BrowserDialogScopeSetupResponse Data { get; set; } = new BrowserDialogScopeSetupResponse();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserDialogScopeCheck)]
    class RemoteBrowserDialogScopeCheckRequest : BaseRemoteElementRequest
    {
        public BrowserDialogScopeCheckRequest Data { get; set; } = new BrowserDialogScopeCheckRequest();
    }

    class RemoteBrowserDialogScopeCheckResponse : BaseRemoteResponse
    {
        public BrowserDialogScopeCheckResponse Data { get; set; } = new BrowserDialogScopeCheckResponse();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserDialogScopeTeardown)]
    class RemoteBrowserDialogScopeTeardownRequest : BaseRemoteElementRequest
    {
        public BrowserDialogScopeTeardownRequest Data { get; set; } = new BrowserDialogScopeTeardownRequest();
    }

    class RemoteBrowserDialogScopeTeardownResponse : BaseRemoteResponse
    {
        public BrowserDialogScopeTeardownResponse Data { get; set; } = new BrowserDialogScopeTeardownResponse();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserFilePickerScopeSetup)]
    class RemoteBrowserFilePickerScopeSetupRequest : BaseRemoteElementRequest
    {
        public BrowserFilePickerScopeSetupRequest Data { get; set; } = new BrowserFilePickerScopeSetupRequest();
    }

    class RemoteBrowserFilePickerScopeSetupResponse : BaseRemoteResponse
    {
        public BrowserFilePickerScopeSetupResponse Data { get; set; } = new BrowserFilePickerScopeSetupResponse();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserFilePickerScopeCheck)]
    class RemoteBrowserFilePickerScopeCheckRequest : BaseRemoteElementRequest
    {
        public BrowserFilePickerScopeCheckRequest Data { get; set; } = new BrowserFilePickerScopeCheckRequest();
    }

    class RemoteBrowserFilePickerScopeCheckResponse : BaseRemoteResponse
    {
        public BrowserFilePickerScopeCheckResponse Data { get; set; } = new BrowserFilePickerScopeCheckResponse();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserFilePickerScopeTeardown)]
    class RemoteBrowserFilePickerScopeTeardownRequest : BaseRemoteElementRequest
    {
        public BrowserFilePickerScopeTeardownRequest Data { get; set; } = new BrowserFilePickerScopeTeardownRequest();
    }

    class RemoteBrowserFilePickerScopeTeardownResponse : BaseRemoteResponse
    {
        public BrowserFilePickerScopeTeardownResponse Data { get; set; } = new BrowserFilePickerScopeTeardownResponse();
    }

    /// <summary>
    /// Derives from BaseRemoteRequest and carries ElementId explicitly. Both flags default to
    /// false: IsDekstop by its initializer and IncludeBrowsers as the bool default.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetChildrenCount)]
    class GetChildrenCountRequest : BaseRemoteRequest
    {
        public uint ElementId { get; set; }
        public bool IsDekstop { get; set; } = false;
        public bool IncludeBrowsers { get; set; }
    }

    class GetChildrenCountResponse : BaseHResultResponse
    {
        public int ChildrenCount { get; set; }
    }

    /// <summary>
    /// Takes the same ElementId and IsDekstop fields as GetChildrenCountRequest but has no
    /// IncludeBrowsers flag.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetChildrenTagTypes)]
    class GetChildrenTagTypesRequest : BaseRemoteRequest
    {
        public uint ElementId { get; set; }
        public bool IsDekstop { get; set; } = false;
    }

    class GetChildrenTagTypesResponse : BaseRemoteResponse
    {
        /// <summary>
        /// One TagType per child, starting empty; the response declares no HResult because it uses
        /// BaseRemoteResponse.
        /// </summary>
        public List<TagType> ChildrenTagTypes { get; set; } = new List<TagType>();
    }
}
