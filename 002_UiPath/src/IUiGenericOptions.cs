/*
 * A dual COM interface that stores and reads options by OptionKey; values cross as VARIANTs, so
 * any boxed value, or null, can be set and returned.
 */
namespace UiPath
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("3208C686-7844-4E33-8856-DBA85CF5033B")]
    public interface IUiGenericOptions
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Set([In] OptionKey key, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get([In] OptionKey key);
    }
}
