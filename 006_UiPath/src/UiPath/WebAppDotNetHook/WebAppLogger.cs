/*
 * Static logging facade: Error, Info and Warning forward to a replaceable Logger that starts as a
 * DefaultLogger, so assigning Logger redirects every later call.
 */
using UiPath.Common;

namespace UiPath.WebAppDotNetHook
{
    internal class WebAppLogger
    {
        public static ILogger Logger { get; set; } = new DefaultLogger();

        public static void Error(string msg)
        {
            Logger.Error(msg);
        }

        public static void Info(string msg)
        {
            Logger.Info(msg);
        }

        public static void Warning(string msg)
        {
            Logger.Warning(msg);
        }
    }
}
