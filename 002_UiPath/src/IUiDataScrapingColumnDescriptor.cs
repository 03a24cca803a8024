/*
 * A dual COM interface for describing one column to be scraped. Sample cells are added or removed
 * as UiNode interface pointers, attribute-to-column-name records are added as BSTR pairs, and
 * GetSampleCells hands the sample cells back. As with the other dual interfaces here, vtable slots
 * follow declaration order.
 */
namespace UiPath
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("88DC6F31-586E-4926-ACF6-519936C100A1")]
    public interface IUiDataScrapingColumnDescriptor
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void AddSampleCell([In, MarshalAs(UnmanagedType.Interface)] UiNode pNode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void RemoveSampleCell([In, MarshalAs(UnmanagedType.Interface)] UiNode pNode);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void AddColumnDataRecord([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribute, [In, MarshalAs(UnmanagedType.BStr)] string bstrColumnName);
        /// <summary>
        /// The SAFEARRAY of VARIANTs arrives as an untyped object[], so callers must cast each
        /// element themselves rather than receiving typed UiNode values.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)]
        object[] GetSampleCells();
    }
}
