/*
 * Serves named JavaScript texts from a resource table embedded in this assembly. The
 * ResourceManager is built once, on the first GetScript call, from the single manifest resource
 * whose name ends in the storage name plus ".resources". Log is a settable static logger that
 * stays null until assigned and is used by BrowserDriverRuntime.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace UiPath.SharedResources.Browser
{
    /// <summary>
    /// Script retrieval facility.
    /// </summary>
    internal class BrowserDriverScripts
    {
        private static Lazy<ResourceManager> SharedResourceManager = new Lazy<ResourceManager>(() =>
        {
            var assembly = Assembly.GetExecutingAssembly();
            var allResourceNames = assembly.GetManifestResourceNames();
            var resourcesTag = ".resources";
            var foundResourceFile
                = allResourceNames.Where(r => r.EndsWith(ResxFileName + resourcesTag)).ToArray();
            // Zero or several matches throw here; Lazy caches that exception by default, so every
            // later GetScript call rethrows it.
            if (foundResourceFile.Length != 1)
            {
                throw new Exception(
                    $"Please include {ResxFileName}.resx exactly once per assembly " +
                    "(and don't reuse the name for other files).");
            }
            // Strips ".resources" to get the base name ResourceManager expects, e.g.
            // "Ns.BrowserDriverScriptsStorage.resources" becomes "Ns.BrowserDriverScriptsStorage".
            var trimmedFileName
                = foundResourceFile[0].Substring(0, foundResourceFile[0].Length - resourcesTag.Length);
            return new ResourceManager(trimmedFileName, assembly);
        });
        private const string ResxFileName = "BrowserDriverScriptsStorage";

        public static UiPath.Common.ILogger Log = null;

        /// <summary>
        /// Retrieves a certain named JavaScript from the embedded resources.
        /// </summary>
        /// <param name="scriptName">The name of the JavaScript.</param>
        /// <returns>The text of the requested JavaScript, or null.</returns>
        public static string GetScript(string scriptName)
            => SharedResourceManager.Value.GetString(scriptName);
    }
}
