/*
 * Four input methods, 0 to 3; UiEventInfoClass.Replay uses 0 as its default.
 */
namespace UiPath
{
  public enum UiInputMethod
  {
    UI_HARDWARE_EVENTS = 0,
    UI_WIN32_MSG = 1,
    UI_CONTROL_API = 2,
    UI_DEBUGGER = 3,
  }
}
