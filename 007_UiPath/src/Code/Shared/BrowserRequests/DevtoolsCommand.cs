/*
 * Four command codes numbered 0 to 3, with RemoveKey as 0.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum DevtoolsCommand
{
    RemoveKey = 0,
    PutElementWithIdInKey,
    FindIdOfElementFromKey,
    ToBeRemoved_SetAttributeName,
}
