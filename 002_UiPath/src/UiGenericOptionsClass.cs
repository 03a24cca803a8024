/*
 * Stores options through a COM-imported class. Set passes a VARIANT value under an OptionKey, and
 * Get returns the VARIANT for a key as an object. The COM object under the class Guid does the
 * work.
 */
using System.Runtime.InteropServices;
namespace UiPath
{
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("864BA2BD-331D-4416-B28E-E11BE2B47BD8")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class UiGenericOptionsClass : IUiGenericOptions, UiGenericOptions
  {
    [DispId(1)]
    public virtual extern void Set([In] OptionKey key, [In][MarshalAs(UnmanagedType.Struct)] object value);
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object Get([In] OptionKey key);
  }
}
