/*
 * Find scopes run from 0 to 5, and the FIRST and LAST aliases share those end values.
 */
namespace UiPath
{
  public enum UiFindScope
  {
    UI_FIND_SCOPE_FIRST = 0,
    UI_FIND_CHILDREN = 0,
    UI_FIND_DESCENDANTS = 1,
    UI_FIND_TOP_LEVELS = 2,
    UI_FIND_PROCESS = 3,
    UI_FIND_THREAD = 4,
    UI_FIND_PROCESS_GROUP = 5,
    UI_FIND_SCOPE_LAST = 5,
  }
}
