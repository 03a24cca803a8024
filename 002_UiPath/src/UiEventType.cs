/*
 * Event handling is asynchronous at 0 and synchronous at 1.
 */
namespace UiPath
{
  public enum UiEventType
  {
    UI_EVENT_ASYNCHRONOUS = 0,
    UI_EVENT_SYNCHRONOUS = 1,
  }
}
