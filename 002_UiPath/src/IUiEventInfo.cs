/*
 * A dual COM interface over one recorded UI event: it can replay the event and exposes extra
 * details through out parameters, with separate methods for key, mouse, element, attribute,
 * session and native-event data. Every value these methods return is filled by the native call.
 */
namespace UiPath
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("669E6D84-6055-4381-BF71-1A5FF25E8DD7"), ComImport]
    public interface IUiEventInfo
    {
        /// <summary>
        /// The C# default makes an argument-less Replay() pass UI_HARDWARE_EVENTS. The default is
        /// compiled into each call site, so changing it only affects code recompiled afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void Replay([In] UiInputMethod inputMethod = UiInputMethod.UI_HARDWARE_EVENTS);
        /// <summary>
        /// All three outputs are out parameters; the two uint values keep the full unsigned 32-bit
        /// range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void ExtraKeyData(out uint keyCode, out uint keyData, out UiKeyModifier keyModifiers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void ExtraMouseData(out uint mouseInfo, out uint hookType, out UiKeyModifier keyModifiers);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void ExtraElementData(out bool created);
        /// <summary>
        /// MarshalAs Struct maps the out object to a VARIANT, so value holds whatever type the
        /// VARIANT carried, boxed, and callers must inspect it before casting.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void ExtraAttributeData([Out, MarshalAs(UnmanagedType.Struct)] out object value);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void SapSessionAttributes([Out, MarshalAs(UnmanagedType.BStr)] out string sourceSession, [Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] out string[] changedAttributes, [Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] out object[] attributeValues);
        /// <summary>
        /// Both outputs are BSTRs copied into managed strings; the lowercase name is kept as
        /// declared because early-bound code refers to it by that name.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void nativeEvent([Out, MarshalAs(UnmanagedType.BStr)] out string eventName, [Out, MarshalAs(UnmanagedType.BStr)] out string eventData);
    }
}
