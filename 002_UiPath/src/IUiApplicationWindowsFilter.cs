/*
 * Declares a COM dual interface bound by its GUID to a native type; its single call,
 * AddChildProcess, passes a process name into native code as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UiPath
{
	[Guid("37B388BD-1AF5-41FD-A51C-251E6B49B3BA")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IUiApplicationWindowsFilter
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddChildProcess([In][MarshalAs(UnmanagedType.BStr)] string bstrProcessName);
	}
}
