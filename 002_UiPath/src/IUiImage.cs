/*
 * A dual COM interface over a native image. It loads from a file or a base64 BSTR, saves to a
 * file, and crops to a region or scales by a factor, each of which returns another UiImage
 * interface pointer. It also offers interactive region selection, searching for another image and
 * scraping. DispIds are not contiguous: 2 to 5, then 9 to 12.
 */
namespace UiPath
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("072DB30D-4F84-4D9C-B957-D1240DD8B9A0")]
    public interface IUiImage
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void LoadFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void SaveFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPngFile);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        UiRegion SelectInteractive();
        /// <summary>
        /// FHidden hides FindAll from type-library browsers but leaves it callable. Matches come
        /// back as a SAFEARRAY of VARIANTs, an untyped object[] to cast per element.
        /// </summary>
        [DispId(5), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)]
        object[] FindAll([In, MarshalAs(UnmanagedType.Interface)] UiImage pImage, [In] double dAccuracy);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void FromBase64([In, MarshalAs(UnmanagedType.BStr)] string bstrBase64);
        /// <summary>
        /// [Optional] lets callers omit the filter region, while the options object has no such
        /// marker and must always be passed.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UiScrapeResult Scrape([In, MarshalAs(UnmanagedType.Interface)] UiScrapeOptions pOptions, [In, MarshalAs(UnmanagedType.Interface), Optional] UiRegion pFilterRegion);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        UiImage Crop([In, MarshalAs(UnmanagedType.Interface)] UiRegion pRegion);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        UiImage Scale([In] double fScaleFactor);
    }
}
