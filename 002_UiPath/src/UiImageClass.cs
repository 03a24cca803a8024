/*
 * Wraps a COM image object whose extern methods are all carried out by the COM object registered
 * under the class Guid. An image is filled by LoadFile or FromBase64. It can then be cropped,
 * scaled, searched for another image at a given accuracy, scraped with options, or saved to a
 * file. SelectInteractive hands back a UiRegion, which can in turn feed Crop or serve as Scrape's
 * filter.
 */
using System.Runtime.InteropServices;
namespace UiPath
{
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("9711A5C9-03F8-4EE8-A37E-DA531B3B3A2E")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class UiImageClass : IUiImage, UiImage
  {
    [DispId(2)]
    public virtual extern void LoadFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    [DispId(3)]
    public virtual extern void SaveFile([In][MarshalAs(UnmanagedType.BStr)] string bstrPngFile);
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiRegion SelectInteractive();
    /// <summary>
    /// FHidden keeps this method out of type-library browsers. Its result is a SAFEARRAY of
    /// VARIANTs converted to an object array.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(5)]
    [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
    public virtual extern object[] FindAll([In][MarshalAs(UnmanagedType.Interface)] UiImage pImage, [In] double dAccuracy);
    [DispId(9)]
    public virtual extern void FromBase64([In][MarshalAs(UnmanagedType.BStr)] string bstrBase64);
    /// <summary>
    /// The [Optional] attribute lets callers leave out the filter region.
    /// </summary>
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiScrapeResult Scrape([In][MarshalAs(UnmanagedType.Interface)] UiScrapeOptions pOptions, [Optional][In][MarshalAs(UnmanagedType.Interface)] UiRegion pFilterRegion);
    [DispId(11)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiImage Crop([In][MarshalAs(UnmanagedType.Interface)] UiRegion pRegion);
    [DispId(12)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UiImage Scale([In] double fScaleFactor);
  }
}
