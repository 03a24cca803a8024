/*
 * Declares the COM dual interface through which managed code drives a native browser object; with
 * ComImport and InternalCall, the runtime forwards each call to the native object rather than to a
 * managed body. Sixteen of the 26 methods return an IUiBrowser, so calls can be chained, and
 * strings cross the boundary as BSTRs. Member order sets the vtable layout and each DispId is the
 * late-bound dispatch number, so neither may change; the numbering skips several values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UiPath
{
	[Guid("8F65E939-920D-4551-A9A8-56EE96B3C076")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IUiBrowser
	{
		/// <summary>
		/// [In] marshals the URL only into the call; nothing is marshaled back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser Navigate([In][MarshalAs(UnmanagedType.BStr)] string bstrURL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser Stop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser GoHome();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser GoBack();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser GoForward();

		/// <summary>
		/// FHidden hides WaitPage from type-library browsers, but it stays callable through the
		/// vtable and DispId 9.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser WaitPage([In] int timeout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser Activate();

		/// <summary>
		/// The comparison with pCompareTo is done by the native object, which returns the result as
		/// a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IUiBrowser pCompareTo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser Find([In][MarshalAs(UnmanagedType.BStr)] string bstrSelector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void StopCurrentOperation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBrowserData();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		void SetBrowserData([In][MarshalAs(UnmanagedType.BStr)] string browserData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser AttachDebugger();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser DetachDebugger();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		bool SupportsDebugger();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBrowserExePath();

		/// <summary>
		/// Returns its result as a BSTR; the format comes from UiScreenshotFormat, and the second
		/// argument is an int wait whose unit the signature does not state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string TakeScreenShotFullPage([In] UiScreenshotFormat uiFormat, [In] int waitForPageTimeout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		bool IsBrowserRunning();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		bool IsBrowserExtensionInstalled();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser StartWebRequestMonitoring();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser StopWebRequestMonitoring();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		bool AnyWebRequestsInFlight();

		/// <summary>
		/// Like Navigate, takes the URL as an [In] BSTR and returns an IUiBrowser.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUiBrowser OpenTab([In][MarshalAs(UnmanagedType.BStr)] string bstrURL);
	}
}
