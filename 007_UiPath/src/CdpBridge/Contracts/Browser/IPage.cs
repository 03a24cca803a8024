/*
 * A page that raises events for new dialogs and file pickers, exposes its main frame and frame
 * lookup by ID, and handles navigation, activation, reloading, closing, synthetic mouse and key
 * input, and visibility checks.
 */
using UiPath.CdpBridge.Contracts.Pipe;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.CdpBridge.Contracts.Browser
{
  internal interface IPage
  {
    event Func<IDialog, Task> OnNewDialog;
    event Func<IFilePicker, Task> OnNewFilePicker;
    IFrame MainFrame { get; }
    IFrame? GetFrameByID(int frameId);
    Task<int?> GetWindowId();
    Task<bool> GoTo(string url);
    Task Activate();
    Task Reload();
    Task Close();
    Task SendMouseEvent(MouseInputEvent mouseEvent);
    Task SendKeyEvent(KeyboardInputEvent mouseEvent);
    Task<bool> IsDocumentVisible();
    bool IsLoaded { get; }
    string DevtoolsID { get; }
    int ID { get; }
    IBrowser ContainingBrowser { get; }
  }
}
