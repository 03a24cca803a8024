using System.Runtime.InteropServices;
using System.Text;
using UiPath.CdpBridge.Dlls;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge.Tools;

/// <summary>
/// Some methods copied from CM
/// </summary>
internal static class BrowserWindowUtils
{
	[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
	private delegate int NativePutInForegroundDelegate(IntPtr hwnd);

	private const int GWL_STYLE = -16;
	private const int WS_SYSMENU = 0x00080000;

/////////////////////////////////////////////////////////////////////////////////////////////
// designed to be a similar API (as much as possible) to the ChromiumMaster implementation
/////////////////////////////////////////////////////////////////////////////////////////////

	public static readonly string ClassName_Chrome_WidgetWin_1 = "Chrome_WidgetWin_1";		//	the window of the browser
	public static readonly string ClassName_Chrome_RenderWidgetHostHWND = "Chrome_RenderWidgetHostHWND";	//	the window of a tab = the RenderWidgetHost -> the content of the tab

	/// <summary>
	/// Until a native helper is bound, this default makes every foreground request a no-op that
	/// returns -1.
	/// </summary>
	private static NativePutInForegroundDelegate NativePutInForeground { get; set; }= (_) => -1;
	private static IntPtr FgHelperDllHandle { get; set; } = IntPtr.Zero;

	/// <summary>
	/// Binds the foreground helper to user32's SetForegroundWindow. When that cannot be bound the
	/// no-op default stays, so the start goes on.
	/// </summary>
	public static void Init()
	{
		try
		{
			FgHelperDllHandle = NativeLibrary.Load("user32.dll", typeof(BrowserWindowUtils).Assembly, null);
			var putInForeground = NativeLibrary.GetExport(FgHelperDllHandle, "SetForegroundWindow");
			NativePutInForeground = Marshal.GetDelegateForFunctionPointer<NativePutInForegroundDelegate>(putInForeground);
		}
		catch (Exception e)
		{
			Log.Error($"BrowserWindowUtils.Init: no foreground helper: {e.Message}");
		}
	}

	public static void PutWindowInForeground(IntPtr hwnd)
	{
		if ( hwnd == IntPtr.Zero )
		{
			Log.Error("PutWindowInForeground: hwnd is 0");
			return;
		}

		// A -1 result means no native foreground helper is bound.
		var result = NativePutInForeground(hwnd);
		LogUtils.LogExtra($"PutWindowInForeground: hwnd=0x{hwnd:x}, result={result}");
	}

	/// <summary>
	/// gets all the visible HWNDs owned by the browser that have a system menu
	/// </summary>
	public static List<IntPtr> GetBrowserWindows(uint browserPID)
	{
		var allVisibleWindows = GetVisibleWindows(browserPID, ClassName_Chrome_WidgetWin_1);
		// Requiring WS_SYSMENU keeps real top-level frames and drops system-menu-less widget
		// windows of the same class, such as popups.
		return allVisibleWindows.Where(hwnd => (User32.GetWindowLong(hwnd, GWL_STYLE) & WS_SYSMENU) != 0).ToList();
	}

	private static List<IntPtr> GetVisibleWindows(uint ownerPID, string className)
	{
		List<IntPtr> result = new List<nint>();

		// The 256-character buffer is reused for every window; a longer class name is truncated
		// and never matches.
		var hwndClassName = new StringBuilder(256);
		HwndUtils.EnumAllWindows(hwnd =>
		{
			User32.GetWindowThreadProcessId(hwnd, out var hwndOwnerPID);
			// The process and visibility checks run first, so the class name is only read for
			// candidate windows.
			if ( hwndOwnerPID == ownerPID && User32.IsWindowVisible(hwnd) )
			{
				hwndClassName.Clear();
				User32.GetClassName(hwnd, hwndClassName, hwndClassName.Capacity);
				if ( hwndClassName.ToString() == className )
				{
					result.Add(hwnd);
				}
			}
			// Returning true continues the enumeration, so every matching window is collected, not
			// only the first.
			return true;
		});

		return result;
	}

	public static List<IntPtr> GetVisibleChildWindows(IntPtr parent, string className)
	{
		List<IntPtr> result = new List<nint>();

		var hwndClassName = new StringBuilder(256);
		// EnumChildWindows also reaches nested descendants, not only direct children.
		HwndUtils.EnumAllChildWindows(parent, hwnd =>
		{
			if ( User32.IsWindowVisible(hwnd) )
			{
				hwndClassName.Clear();
				User32.GetClassName(hwnd, hwndClassName, hwndClassName.Capacity);
				if ( hwndClassName.ToString() == className )
				{
					result.Add(hwnd);
				}
			}
			return true;
		});

		return result;
	}

	public static bool IsWindow(IntPtr hwnd) => User32.IsWindow(hwnd);

	public static bool IsIconic(IntPtr hwnd) => User32.IsIconic(hwnd);

	public static bool RestoreWindow(IntPtr hwnd) => User32.ShowWindow(hwnd, User32.SW_RESTORE);
}
