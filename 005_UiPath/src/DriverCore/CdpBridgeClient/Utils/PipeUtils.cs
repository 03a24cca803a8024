/*
 * Locates and parses CdpBridge pipe names. Pipes are listed as files under the platform's pipe
 * root, matching the prefix UiPathCdpBridge plus the current process's session id, and their names
 * are returned relative to that root. ParsePipeName splits such a name into session id, browser
 * name and process id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using UiPath.Driver.Logging.Shared;

namespace UiPath.DriverCore.CdpBridgeClient.Utils
{
    internal class PipeUtils
    {
        private const string s_windowsPipeRoot = @"\\.\pipe\";
        internal const string s_unixPipeRoot = "/tmp/";
        private const string s_pipePrefix = "UiPathCdpBridge";

        /// <summary>
        /// The session id is read once, on first use, and reused afterwards.
        /// </summary>
        private static readonly Lazy<int> s_sessionId = new Lazy<int>(() => Process.GetCurrentProcess().SessionId);

        /// <summary>
        /// Chosen once when the type is loaded: Windows NT uses the pipe namespace, every other
        /// platform uses /tmp/.
        /// </summary>
        private static string s_pipeRoot = Environment.OSVersion.Platform == PlatformID.Win32NT ? s_windowsPipeRoot : s_unixPipeRoot;

        public static IEnumerable<string> GetPipeNames()
        {
            return GetPipeNames(GetPipePrefixWithSession() + "*");
        }

        public static IEnumerable<string> GetPipeNames(string searchPattern)
        {
            var pipeRoot = s_pipeRoot;
            string[] files = null;
            try
            {
                files = Directory.GetFiles(pipeRoot, searchPattern);
            }
            catch (Exception ex)
            {
                ex.Trace("Failed to get files in " + pipeRoot + " with pattern " + searchPattern);
                // Listing failures are traced and rethrown, so callers such as Refresh get the
                // exception.
                throw;
            }
            // Strips the root so callers get bare names such as UiPathCdpBridge.1.browser.4242.
            foreach (var file in files)
            {
                // Get path relative to pipeRoot
                yield return file.Substring(pipeRoot.Length);
            }
        }

        public static bool ParsePipeName(string pipeName, out int sessionId, out string browserName, out int pid)
        {
            sessionId = -1;
            browserName = string.Empty;
            pid = -1;
            // For UiPathCdpBridge.1.browser.4242 this gives session 1, browser "browser" and pid
            // 4242; a browser name containing a dot makes more than four parts and fails. On
            // failure the out values may be partly filled, so use them only when true is returned.
            var parts = pipeName.Split('.');
            // 4 parts: UiPathCdpBridge.$sessionId.$browserName.$pid
            if (parts.Length != 4)
            {
                return false;
            }
            if (!int.TryParse(parts[1], out sessionId) || sessionId < 0)
            {
                return false;
            }
            if (string.IsNullOrEmpty(parts[2]))
            {
                return false;
            }
            browserName = parts[2];
            if (!int.TryParse(parts[3], out pid) || pid < 1)
            {
                return false;
            }
            return true;
        }

        public static string GetPipePrefixWithSession()
        {
            // The trailing dot keeps the wildcard to this session: for session 1,
            // UiPathCdpBridge.1. does not match pipes of session 12.
            return $"{s_pipePrefix}.{s_sessionId.Value}.";
        }

        public static string GetPipePrefixWithBrowser(string browserName)
        {
            return GetPipePrefixWithSession() + browserName + ".";
        }
    }
}
