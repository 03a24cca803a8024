/*
 * Managed code uses this dual COM interface to drive a native grid object. It selects, focuses,
 * scrolls and clicks rows, columns and cells by integer index, reads titles and cell text back as
 * BSTR strings, and appends, hides or pastes content. No member has a managed body: the runtime
 * forwards each call to the native object behind the interface and turns a failing HRESULT into an
 * exception. Every indexed member except HideColumn pairs its index with a boolean flag that
 * travels with it.
 */
namespace UiPath
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with no InterfaceType attribute makes this a dual interface to the runtime, so
    /// early-bound calls go to vtable slots in declaration order. Reordering or inserting members
    /// shifts every later slot and calls the wrong native method. The Guid must equal the native
    /// interface ID or casting a COM object to this interface fails.
    /// </summary>
    [ComImport, Guid("B8DD07CE-C41B-46F6-989C-50B4D785FA88"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUiCenturaBridge
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void ResetSelection();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void ClickColumnHeader([In] int columnIndex, [In] bool onlyVisibleColumns);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void DoubleClick();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetColumnTitle([In] int columnIndex, [In] bool onlyVisibleColumns);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCellText([In] int rowIndex, [In] int columnIndex, [In] bool onlyVisibleCells);
        /// <summary>
        /// The bool result crosses COM as a VARIANT_BOOL, the runtime default for bool on COM
        /// interfaces, and the two int arguments are passed through unchanged.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadMoreData([In] int timeoutMs, [In] int sleepTimeMs);
        /// <summary>
        /// Both strings are out BSTRs filled by the native call; the marshaller copies them into
        /// managed strings and frees the BSTRs, so callers receive plain strings with nothing to
        /// release.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryCheckBoxColumn([In] int columnIndex, [In] bool onlyVisibleColumns, [MarshalAs(UnmanagedType.BStr)] out string checkedValue, [MarshalAs(UnmanagedType.BStr)] out string uncheckedValue);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryRowModified([In] int rowIndex, [In] bool onlyVisibleRows);
        /// <summary>
        /// From here most DispIds are written in hex: 0x10 is 16, following 15 above, and the IDs
        /// run without gaps up to 0x19 (25). Late-bound callers locate members by these numbers, so
        /// none may be reused or changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void Scroll([In] int rowIndex, [In] int columnIndex, [In] bool onlyVisibleCells);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void SelectColumn([In] int columnIndex, [In] bool onlyVisibleColumns, [In] bool clearExistingSelection);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void SelectRow([In] int rowIndex, [In] bool onlyVisibleRows, [In] bool clearExistingSelection);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        void SetFocusCell([In] int rowIndex, [In] int columnIndex, [In] bool onlyVisibleCells);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFocusRow([In] int rowIndex, [In] bool onlyVisibleRows);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        void AppendCheckboxColumn([In, MarshalAs(UnmanagedType.BStr)] string columnTitle, [In, MarshalAs(UnmanagedType.BStr)] string checkedValue, [In, MarshalAs(UnmanagedType.BStr)] string uncheckedValue);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        void AppendStringColumn([In, MarshalAs(UnmanagedType.BStr)] string columnTitle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void EnableWindow();
        /// <summary>
        /// Unlike the other column members, this one takes only an index with no visibility flag
        /// beside it.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void HideColumn([In] int visibleColumnIndex);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        void PasteRows();
    }
}
