using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Runtime.InteropServices;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <summary>
    /// Internal class for unregistering a client and All it's opened containers
    /// Used when cleaning up resources for a particular client
    /// </summary>
    internal class UnregisterAllContainersByClientPidRequest
    {
        /// <summary>
        /// ClientPID for unregistering.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "DWORD")]
        public int clientPid { get; set; }
        /// <summary>
        /// Communication window handle sent with the client pid when its containers are
        /// unregistered.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "HWND")]
        public int commWnd { get; set; }
    }
}
