/*
 * A dual COM interface for reading a native event: three BSTR getters for node data, event name
 * and event data, plus an integer filter id.
 */
namespace UiPath
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3D31E63B-4DD1-4AB0-9B88-44375F7EB9E3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiNativeEventData
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        string GetNodeData();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        string GetEventName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEventData();
        /// <summary>
        /// The id is a plain 32-bit int needing no marshalling attribute, unlike the string
        /// getters, whose BSTRs are copied into managed strings.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        int GetFilterId();
    }
}
