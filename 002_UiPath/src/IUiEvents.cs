/*
 * The event sink that native code calls back on has one method per event kind, each receiving a
 * single UiEventInfo. Six delegate types mirror those six callbacks one for one. The sink is
 * IDispatch-only, so each callback is routed by its DispId through Invoke rather than by vtable
 * slot.
 */
namespace UiPath
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With InterfaceIsIDispatch, member order does not matter but DispIds 1 to 6 do; renumbering
    /// one would deliver that event to a different handler.
    /// </summary>
    [Guid("92E3E3DE-48B2-4B40-93E5-70C91F311D1F"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IUiEvents
    {
        /// <summary>
        /// Each callback gets all its event data through one interface pointer marshalled as
        /// UiEventInfo, so handlers read the details from that object rather than from extra
        /// parameters.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnUiMouse([In, MarshalAs(UnmanagedType.Interface)] UiEventInfo pEventInfo);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void OnUiKeyboard([In, MarshalAs(UnmanagedType.Interface)] UiEventInfo pEventInfo);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(3)]
        void OnUiElement([In, MarshalAs(UnmanagedType.Interface)] UiEventInfo pEventInfo);
        [PreserveSig, DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnUiAttribute([In, MarshalAs(UnmanagedType.Interface)] UiEventInfo pEventInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5), PreserveSig]
        void OnSAPSessionAttribute([In, MarshalAs(UnmanagedType.Interface)] UiEventInfo pEventInfo);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void OnNativeEvent([In, MarshalAs(UnmanagedType.Interface)] UiEventInfo pEventInfo);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of what is exposed to COM. Each one copies one
    /// callback's parameter list and marshalling attributes, so a handler method fits both.
    /// </summary>
    [ComVisible(false)]
    public delegate void IUiEvents_OnNativeEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiEventInfo pEventInfo);

    [ComVisible(false)]
    public delegate void IUiEvents_OnSAPSessionAttributeEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiEventInfo pEventInfo);

    [ComVisible(false)]
    public delegate void IUiEvents_OnUiAttributeEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiEventInfo pEventInfo);

    [ComVisible(false)]
    public delegate void IUiEvents_OnUiElementEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiEventInfo pEventInfo);

    [ComVisible(false)]
    public delegate void IUiEvents_OnUiKeyboardEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiEventInfo pEventInfo);

    [ComVisible(false)]
    public delegate void IUiEvents_OnUiMouseEventHandler([In, MarshalAs(UnmanagedType.Interface)] UiEventInfo pEventInfo);
}
