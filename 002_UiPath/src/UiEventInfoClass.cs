/*
 * Exposes the details of a captured UI event through a COM-imported class. Its methods have no
 * managed body: the runtime forwards each call to the COM object registered under the class Guid
 * and marshals the out parameters back. Callers read key, mouse, element, attribute, SAP session
 * or native event data through out parameters, and can replay the event.
 */
using System;
using System.Runtime.InteropServices;
namespace UiPath
{
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("539ED044-432A-4FAC-BF2B-6D9F55FABD64")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class UiEventInfoClass : IUiEventInfo, UiEventInfo
  {
    /// <summary>
    /// Leaving out the argument passes UI_HARDWARE_EVENTS, which is value 0 of UiInputMethod.
    /// </summary>
    [DispId(8)]
    public virtual extern void Replay([In] UiInputMethod inputMethod = UiInputMethod.UI_HARDWARE_EVENTS);
    [DispId(9)]
    public virtual extern void ExtraKeyData(out uint keyCode, out uint keyData, out UiKeyModifier keyModifiers);
    [DispId(10)]
    public virtual extern void ExtraMouseData(out uint mouseInfo, out uint hookType, out UiKeyModifier keyModifiers);
    [DispId(11)]
    public virtual extern void ExtraElementData(out bool created);
    [DispId(12)]
    public virtual extern void ExtraAttributeData([MarshalAs(UnmanagedType.Struct)] out object value);
    /// <summary>
    /// Both arrays come back as SAFEARRAYs: the first holds BSTRs converted to strings, and the
    /// second holds VARIANTs converted to objects.
    /// </summary>
    [DispId(13)]
    public virtual extern void SapSessionAttributes([MarshalAs(UnmanagedType.BStr)] out string sourceSession, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] changedAttributes, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] out object[] attributeValues);
    [DispId(14)]
    public virtual extern void nativeEvent([MarshalAs(UnmanagedType.BStr)] out string eventName, [MarshalAs(UnmanagedType.BStr)] out string eventData);
  }
}
