/*
 * Two event modes: 0 forwards the event and 1 blocks it.
 */
namespace UiPath
{
  public enum UiEventMode
  {
    UI_EVENT_FORWARD = 0,
    UI_EVENT_BLOCK = 1,
  }
}
