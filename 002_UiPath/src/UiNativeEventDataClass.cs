/*
 * Gives access to native event data through a COM-imported class that exposes only getters. Three
 * of them return BSTRs converted to strings, for node data, event name and event data. GetFilterId
 * returns an int. Every call is carried out by the COM object registered under the class Guid.
 */
using System.Runtime.InteropServices;
namespace UiPath
{
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("076DEFCF-6A4F-403D-9D69-36F028AAD8A8")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class UiNativeEventDataClass : IUiNativeEventData, UiNativeEventData
  {
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetNodeData();
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetEventName();
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetEventData();
    [DispId(4)]
    public virtual extern int GetFilterId();
  }
}
