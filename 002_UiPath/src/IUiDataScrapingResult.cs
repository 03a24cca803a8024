/*
 * This dual COM interface reads a scraping result as one data BSTR, a column count and the nodes
 * of a single column.
 */
namespace UiPath
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("49CDB7A8-3B0F-4E01-AEE0-CF08D5948A92")]
    public interface IUiDataScrapingResult
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        int GetColumnCount();
        /// <summary>
        /// A SAFEARRAY of IDispatch pointers is marshalled into a typed UiNode[]. colNo is passed
        /// on with no managed range check, so GetColumnCount is the value to bound it by.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        UiNode[] GetColumn([In] int colNo);
    }
}
