using UiPath.CdpBridge.Dlls;

namespace UiPath.CdpBridge.Tools;

/// <summary>
/// Helper methods for working with HWNDs. Copied from browser-widget-window (naming is similar to Chromium Master, for the moment)
/// </summary>
internal static class HwndUtils
{
	public static void EnumAllWindows(Func<IntPtr, bool> callback)
	{
		User32.EnumWindows((hWnd, lParam) =>
		{
			// The callback's return value is passed straight back to Win32, so false stops the
			// enumeration early.
			return callback(hWnd);
		}, IntPtr.Zero);
	}
	public static void EnumAllChildWindows(IntPtr parent, Func<IntPtr, bool> callback)
	{
		// lParam is always IntPtr.Zero; state travels through the closure instead.
		User32.EnumChildWindows(parent, (hWnd, lParam) =>
		{
			return callback(hWnd);
		}, IntPtr.Zero);
	}
}
