/*
 * Script run outcome, numbered Failed 0, CouldNotFindScriptId 1, Success 2.
 */
namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum ExecuteScriptRetCode
    {
        Failed = 0,
        CouldNotFindScriptId,
        Success
    }
}
