/*
 * Mouse buttons 0 to 2, with 3 standing for any button.
 */
namespace UiPath
{
  public enum UiMouseButton
  {
    UI_BTN_LEFT = 0,
    UI_BTN_RIGHT = 1,
    UI_BTN_MIDDLE = 2,
    UI_BTN_ANY = 3,
  }
}
