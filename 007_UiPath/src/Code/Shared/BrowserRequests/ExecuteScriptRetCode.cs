/*
 * Script execution results; Failed is 0, so a default value reads as failure.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum ExecuteScriptRetCode {
    Failed = 0,
    CouldNotFindScriptId,
    Success
}
