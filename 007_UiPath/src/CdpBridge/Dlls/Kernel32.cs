using System.Runtime.InteropServices;

namespace UiPath.CdpBridge.Dlls;

/// <summary>
/// The kernel32 functions CdpBridge calls.
/// </summary>
internal static class Kernel32
{
	[DllImport("kernel32.dll", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.Bool)]
	public static extern bool ProcessIdToSessionId(uint dwProcessId, out uint pSessionId);
}
