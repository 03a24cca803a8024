/*
 * Looks up an environment variable in the process scope first, then in the machine and user
 * scopes, and returns the first non-null value or null. A feature counts as enabled only when its
 * variable is exactly "1".
 */
using System;

namespace UiPath.Driver.Shared.Tools
{
    internal static class EnvironmentTools
    {
        /// <summary>
        /// The comparison is exact, so values such as "true", " 1" or "01" leave the feature
        /// disabled.
        /// </summary>
        public static bool IsFeatureEnabled(string name) => GetEnvironmentVariable(name) == "1";
        public static string GetEnvironmentVariable(string name)
        {
            try
            {
                var ret = Environment.GetEnvironmentVariable(name, EnvironmentVariableTarget.Process);
                if (ret != null)
                    return ret;

                if (!IsWindowsOS())
                    return null;

                ret = Environment.GetEnvironmentVariable(name, EnvironmentVariableTarget.Machine);
                if (ret != null)
                    return ret;

                ret = Environment.GetEnvironmentVariable(name, EnvironmentVariableTarget.User);
                return ret;
            }
            catch (Exception)
            {
                // Any failure during lookup is reported as null, the same as an unset variable, so
                // IsFeatureEnabled then returns false.
                return null;
            }
        }

        private static bool IsWindowsOS()
        {
            return true;
        }
    }
}
