/*
 * Two script execution worlds, where UI_INJECT_JS_MAIN_WORLD is an alias of PageWorld (value 1).
 */
namespace UiPath
{
  public enum UiInjectJsExecutionWorld
  {
    ExtensionWorld = 0,
    PageWorld = 1,
    UI_INJECT_JS_MAIN_WORLD = PageWorld,
  }
}
