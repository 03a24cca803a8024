using System.Runtime.InteropServices;

namespace UiPath
{
    // Class interfaces (type library import pattern): each carries its default interface's Guid,
    // the coclass that `new` creates, and, for event sources, the default source's _Event interface.
    [ComImport, Guid("0F76C1CC-3D77-4204-8050-777382467815"), CoClass(typeof(UiNodeClass))]
    public interface UiNode : IUiNode, IUiNodeEvents_Event { }

    [ComImport, Guid("CC4B2BEF-7E1D-46B1-BFA4-1450EAE46FE8"), CoClass(typeof(UiSystemClass))]
    public interface UiSystem : IUiSystem, IUiEvents_Event { }

    [ComImport, Guid("9409E12E-5B2E-4AF8-A598-C17A45AA14AA"), CoClass(typeof(UiWindowClass))]
    public interface UiWindow : IUiWindow { }

    [ComImport, Guid("8F65E939-920D-4551-A9A8-56EE96B3C076"), CoClass(typeof(UiBrowserClass))]
    public interface UiBrowser : IUiBrowser, IUiNodeEvents_Event { }

    [ComImport, Guid("393E63FC-7B2A-4415-A2AC-BB23FB0C26D0"), CoClass(typeof(UiSelectionSessionClass))]
    public interface UiSelectionSession : IUiSelectionSession, IUiSelectionSessionEvents_Event { }

    [ComImport, Guid("669E6D84-6055-4381-BF71-1A5FF25E8DD7"), CoClass(typeof(UiEventInfoClass))]
    public interface UiEventInfo : IUiEventInfo { }

    [ComImport, Guid("3208C686-7844-4E33-8856-DBA85CF5033B"), CoClass(typeof(UiGenericOptionsClass))]
    public interface UiGenericOptions : IUiGenericOptions { }

    [ComImport, Guid("072DB30D-4F84-4D9C-B957-D1240DD8B9A0"), CoClass(typeof(UiImageClass))]
    public interface UiImage : IUiImage { }

    [ComImport, Guid("3D31E63B-4DD1-4AB0-9B88-44375F7EB9E3"), CoClass(typeof(UiNativeEventDataClass))]
    public interface UiNativeEventData : IUiNativeEventData { }

    [ComImport, Guid("37B388BD-1AF5-41FD-A51C-251E6B49B3BA"), CoClass(typeof(UiApplicationWindowsFilterClass))]
    public interface UiApplicationWindowsFilter : IUiApplicationWindowsFilter { }

    [ComImport, Guid("B8DD07CE-C41B-46F6-989C-50B4D785FA88"), CoClass(typeof(UiCenturaBridgeClass))]
    public interface UiCenturaBridge : IUiCenturaBridge { }

    [ComImport, Guid("88DC6F31-586E-4926-ACF6-519936C100A1"), CoClass(typeof(UiDataScrapingColumnDescriptorClass))]
    public interface UiDataScrapingColumnDescriptor : IUiDataScrapingColumnDescriptor { }

    [ComImport, Guid("54B92A63-EDEE-4CC4-8AD5-5E245F7EB1FD"), CoClass(typeof(UiDataScrapingMetadataClass))]
    public interface UiDataScrapingMetadata : IUiDataScrapingMetadata { }

    [ComImport, Guid("49CDB7A8-3B0F-4E01-AEE0-CF08D5948A92"), CoClass(typeof(UiDataScrapingResultClass))]
    public interface UiDataScrapingResult : IUiDataScrapingResult { }

    [ComImport, Guid("A8944498-6B0C-4A1B-BDB9-9CAFA5F48517"), CoClass(typeof(UiSapSdkEventClass))]
    public interface UiSapSdkEvent : IUiSapSdkEvent { }

    [ComImport, Guid("121C2E2E-DC3E-43BC-AB4D-EBE0965118D4"), CoClass(typeof(UiScrapeOptionsClass))]
    public interface UiScrapeOptions : IUiScrapeOptions { }

    [ComImport, Guid("9F634E0A-C4FB-4FD8-86F9-B29E492C4535"), CoClass(typeof(UiSearchResultClass))]
    public interface UiSearchResult : IUiSearchResult { }

    [ComImport, Guid("BB0A1652-6C6B-4974-B4C7-6C56FC4A7A2D"), CoClass(typeof(UiSelectionClass))]
    public interface UiSelection : IUiSelection { }

    [ComImport, Guid("B3FC2B9B-7EA8-4255-AF5B-0F810B0AD75E"), CoClass(typeof(UiSelectionResultClass))]
    public interface UiSelectionResult : IUiSelectionResult { }

    [ComImport, Guid("91795240-623E-4DAA-9C5E-422840D69644"), CoClass(typeof(UiSelectorPolicyClass))]
    public interface UiSelectorPolicy : IUiSelectorPolicy { }

    [ComImport, Guid("1EBE50C6-F2FC-49EF-8690-A6EE648E6FEA"), CoClass(typeof(UiSiebelBridgeClass))]
    public interface UiSiebelBridge : IUiSiebelBridge { }

    // No coclass of these is declared in this library: class interfaces without CoClass.
    [ComImport, Guid("4AC399B5-0537-43DF-9763-1E2A16158F09")]
    public interface UiRegion : IUiRegion { }

    [ComImport, Guid("A11CE288-E239-4927-BB93-1907480D19D4")]
    public interface UiNodeSearchResult : IUiNodeSearchResult { }

    // Event interfaces of the connection-point sources; the *_EventProvider classes implement them.
    [ComEventInterface(typeof(IUiNodeEvents), typeof(IUiNodeEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IUiNodeEvents_Event
    {
        event IUiNodeEvents_CancelEventHandler Cancel;
    }

    [ComEventInterface(typeof(IUiEvents), typeof(IUiEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IUiEvents_Event
    {
        event IUiEvents_OnUiMouseEventHandler OnUiMouse;
        event IUiEvents_OnUiKeyboardEventHandler OnUiKeyboard;
        event IUiEvents_OnUiElementEventHandler OnUiElement;
        event IUiEvents_OnUiAttributeEventHandler OnUiAttribute;
        event IUiEvents_OnSAPSessionAttributeEventHandler OnSAPSessionAttribute;
        event IUiEvents_OnNativeEventEventHandler OnNativeEvent;
    }

    [ComEventInterface(typeof(IUiSapSdkEventDispatcher), typeof(IUiSapSdkEventDispatcher_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IUiSapSdkEventDispatcher_Event
    {
        event IUiSapSdkEventDispatcher_OnSapSdkEventEventHandler OnSapSdkEvent;
    }

    [ComEventInterface(typeof(IUiSelectionSessionEvents), typeof(IUiSelectionSessionEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IUiSelectionSessionEvents_Event
    {
        event IUiSelectionSessionEvents_MouseDownEventHandler MouseDown;
        event IUiSelectionSessionEvents_MouseUpEventHandler MouseUp;
        event IUiSelectionSessionEvents_MouseMoveEventHandler MouseMove;
        event IUiSelectionSessionEvents_KeyDownEventHandler KeyDown;
        event IUiSelectionSessionEvents_KeyUpEventHandler KeyUp;
        event IUiSelectionSessionEvents_MouseWheelVEventHandler MouseWheelV;
        event IUiSelectionSessionEvents_MouseWheelHEventHandler MouseWheelH;
        event IUiSelectionSessionEvents_PreMouseWheelEventHandler PreMouseWheel;
    }

    // The providers' add_/remove_ methods are the accessors of these events.
    internal sealed partial class IUiNodeEvents_EventProvider
    {
        event IUiNodeEvents_CancelEventHandler IUiNodeEvents_Event.Cancel { add => add_Cancel(value); remove => remove_Cancel(value); }
    }

    internal sealed partial class IUiEvents_EventProvider
    {
        event IUiEvents_OnUiMouseEventHandler IUiEvents_Event.OnUiMouse { add => add_OnUiMouse(value); remove => remove_OnUiMouse(value); }
        event IUiEvents_OnUiKeyboardEventHandler IUiEvents_Event.OnUiKeyboard { add => add_OnUiKeyboard(value); remove => remove_OnUiKeyboard(value); }
        event IUiEvents_OnUiElementEventHandler IUiEvents_Event.OnUiElement { add => add_OnUiElement(value); remove => remove_OnUiElement(value); }
        event IUiEvents_OnUiAttributeEventHandler IUiEvents_Event.OnUiAttribute { add => add_OnUiAttribute(value); remove => remove_OnUiAttribute(value); }
        event IUiEvents_OnSAPSessionAttributeEventHandler IUiEvents_Event.OnSAPSessionAttribute { add => add_OnSAPSessionAttribute(value); remove => remove_OnSAPSessionAttribute(value); }
        event IUiEvents_OnNativeEventEventHandler IUiEvents_Event.OnNativeEvent { add => add_OnNativeEvent(value); remove => remove_OnNativeEvent(value); }
    }

    internal sealed partial class IUiSapSdkEventDispatcher_EventProvider
    {
        event IUiSapSdkEventDispatcher_OnSapSdkEventEventHandler IUiSapSdkEventDispatcher_Event.OnSapSdkEvent { add => add_OnSapSdkEvent(value); remove => remove_OnSapSdkEvent(value); }
    }

    internal sealed partial class IUiSelectionSessionEvents_EventProvider
    {
        event IUiSelectionSessionEvents_MouseDownEventHandler IUiSelectionSessionEvents_Event.MouseDown { add => add_MouseDown(value); remove => remove_MouseDown(value); }
        event IUiSelectionSessionEvents_MouseUpEventHandler IUiSelectionSessionEvents_Event.MouseUp { add => add_MouseUp(value); remove => remove_MouseUp(value); }
        event IUiSelectionSessionEvents_MouseMoveEventHandler IUiSelectionSessionEvents_Event.MouseMove { add => add_MouseMove(value); remove => remove_MouseMove(value); }
        event IUiSelectionSessionEvents_KeyDownEventHandler IUiSelectionSessionEvents_Event.KeyDown { add => add_KeyDown(value); remove => remove_KeyDown(value); }
        event IUiSelectionSessionEvents_KeyUpEventHandler IUiSelectionSessionEvents_Event.KeyUp { add => add_KeyUp(value); remove => remove_KeyUp(value); }
        event IUiSelectionSessionEvents_MouseWheelVEventHandler IUiSelectionSessionEvents_Event.MouseWheelV { add => add_MouseWheelV(value); remove => remove_MouseWheelV(value); }
        event IUiSelectionSessionEvents_MouseWheelHEventHandler IUiSelectionSessionEvents_Event.MouseWheelH { add => add_MouseWheelH(value); remove => remove_MouseWheelH(value); }
        event IUiSelectionSessionEvents_PreMouseWheelEventHandler IUiSelectionSessionEvents_Event.PreMouseWheel { add => add_PreMouseWheel(value); remove => remove_PreMouseWheel(value); }
    }
}
