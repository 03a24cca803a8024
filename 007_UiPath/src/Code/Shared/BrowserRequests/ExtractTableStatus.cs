/*
 * Table extraction stages, numbered Start 0, InProgress 1 and End 2.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum ExtractTableStatus {
    Start = 0,
    InProgress,
    End
}
