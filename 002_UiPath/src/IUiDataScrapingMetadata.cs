/*
 * Scraping metadata comes back through this dual COM interface. It returns a container node with
 * its metadata BSTR, and a separate native-table container with its own metadata BSTR, which
 * HasNativeTableContainer reports on. Returned nodes arrive as COM interface pointers wrapped by
 * the runtime.
 */
namespace UiPath
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("54B92A63-EDEE-4CC4-8AD5-5E245F7EB1FD")]
    public interface IUiDataScrapingMetadata
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiNode GetContainer();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMetadata();
        /// <summary>
        /// Like GetIsSapWebTableFlag below, this result is marshalled as a VARIANT_BOOL.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasNativeTableContainer();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        UiNode GetNativeTableContainer();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNativeTableMetadata();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetIsSapWebTableFlag();
    }
}
