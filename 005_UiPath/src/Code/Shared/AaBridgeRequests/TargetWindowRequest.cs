using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Runtime.InteropServices;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <summary>
    /// Internal class for targeting windows in AA (Active Accessibility) operations
    /// Used to identify specific windows when performing automation tasks
    /// </summary>
    internal class TargetWindowRequest
    {
        /// <summary>
        /// Process ID of the target window. Used to identify which process owns the window.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "DWORD")]
        public int clientPid { get; set; }

        /// <summary>
        /// Window handle (HWND) of the target window.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "HWND")]
        public int targetWnd { get; set; }

    }
}
