/*
 * Reads extra page-world script text from a named memory-mapped file. The name is built from the
 * executing assembly's four-part product version, so only a region published under the same
 * version is found. The region holds a 32-bit length followed by that many ASCII bytes. Any
 * failure to open or read is logged and yields an empty string.
 */
using System;
using System.Diagnostics;
using System.IO.MemoryMappedFiles;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace UiPath.SharedResources.Browser
{
    /// <summary>
    /// Retrieves extra page-world scripts published at runtime through shared memory.
    /// </summary>
    internal class BrowserDriverRuntime
    {
        public static string GetRuntimeContentScripts()
        {
            var scripts = "";
            var sharedMemName = Get_ExtraPageWorldCode_FileName();
            try
            {
                using (var mappedFile = MemoryMappedFile.OpenExisting(sharedMemName))
                using (var accessor = mappedFile.CreateViewAccessor())
                {
                    // The first four bytes hold the payload length and the script text starts
                    // right after them; a negative length throws on allocation and ends up in the
                    // catch.
                    var length = accessor.ReadInt32(0);
                    var headerSize = Marshal.SizeOf(typeof(int));
                    var buffer = new byte[length];
                    accessor.ReadArray(headerSize, buffer, 0, buffer.Length);
                    scripts = Encoding.ASCII.GetString(buffer);
                }
            }
            catch (Exception ex)
            {
                BrowserDriverScripts.Log?.Info(
                    $"GetRuntimeContentScripts could not open the expected shared mem: {sharedMemName}. Skipping. Reason={ex}");
            }
            return scripts;
        }

        public static string Get_ExtraPageWorldCode_FileName()
        {
            var versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            var version = string.Format("{0}_{1}_{2}_{3}",
                versionInfo.ProductMajorPart, versionInfo.ProductMinorPart,
                versionInfo.ProductBuildPart, versionInfo.ProductPrivatePart);
            return "UiPath_BrowserDriver_ExtraPageWorldCode_" + version;
        }
    }
}
