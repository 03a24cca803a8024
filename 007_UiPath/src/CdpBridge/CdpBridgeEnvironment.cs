/*
 * Reads two logging switches from the process environment once, when the class is first used.
 */
using System;

namespace UiPath.CdpBridge
{
    public static class CdpBridgeEnvironment
    {
        private static bool GetBoolEnvironmentVariable(string envVarName)
        {
            try
            {
                // Only the exact value "1" turns a switch on; an unset variable, "true", "yes" or
                // a failed read all give false.
                return Environment.GetEnvironmentVariable(envVarName) == "1";
            }
            catch
            {
                return false;
            }
        }

        public static readonly bool LogProtocol = GetBoolEnvironmentVariable("CDPBRIDGE_LOG_PROTOCOL");
        public static readonly bool LogExtra = GetBoolEnvironmentVariable("CDPBRIDGE_LOG_EXTRA");
    }
}
