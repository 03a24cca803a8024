/*
 * Log severities in rising order, from 0 verbose to 4 fatal.
 */
namespace UiPath
{
  public enum UiLogLevel
  {
    UI_LOG_VERBOSE = 0,
    UI_LOG_INFO = 1,
    UI_LOG_WARNING = 2,
    UI_LOG_ERROR = 3,
    UI_LOG_FATAL = 4,
  }
}
