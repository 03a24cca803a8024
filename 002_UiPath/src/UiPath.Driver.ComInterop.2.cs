/*
 * Declares a managed wrapper class for a COM object, so managed code can create that object with
 * new and call it through the interfaces the class lists. Every method is extern with InternalCall
 * and has no managed body, so the runtime forwards each call to the COM object and marshals the
 * arguments as the MarshalAs attributes say: strings as BSTR, objects as VARIANT, arrays as
 * SAFEARRAY and references as interface pointers. The class holds no managed fields, so any state
 * between calls lives on the COM side. No member uses PreserveSig, so a failure HRESULT from any
 * call surfaces as a managed exception rather than a return value.
 */
namespace UiPath {
    /// <summary>
    /// The Guid is the class identifier the runtime uses to create the COM object when this class
    /// is constructed, so changing it points every instantiation at a different COM class.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the members
    /// only through IUiNode, UiNode and IUiNodeEvents_Event. The ComSourceInterfaces string is a
    /// list of interface names separated by null characters and ended by a double null, here naming
    /// only IUiNodeEvents as the event source behind Cancel.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F497F7BF-B0C1-415B-8AFE-31484878AE5F")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("UiPath.IUiNodeEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class UiNodeClass : IUiNode, UiNode, IUiNodeEvents_Event {
        /// <summary>
        /// Declared extern like the methods, so adding or removing a handler has no managed body
        /// here and is handled by the runtime's COM event support for the source interface named on
        /// the class. The delegate type sets the signature every handler must match.
        /// </summary>
        public virtual extern event IUiNodeEvents_CancelEventHandler Cancel;
        
        // Methods
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode FromSelector([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSelector);
        
        /// <summary>
        /// Both coordinates cross as plain 32-bit signed integers by value, so negative values pass
        /// through unchanged and nothing is copied back. The result is a COM interface pointer
        /// wrapped as a UiNode, and a null pointer from the COM side arrives as null, so callers
        /// should check before using it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode FromScreenPoint([global::System.Runtime.InteropServices.InAttribute()] int x, [global::System.Runtime.InteropServices.InAttribute()] int y);
        
        /// <summary>
        /// The window argument is marshalled as a raw interface pointer, so the caller must pass an
        /// object that exposes IUiWindow to COM; a null reference crosses as a null pointer and
        /// what happens then is decided on the COM side, with any failure HRESULT raised as an
        /// exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode FromWindow([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IUiWindow pWnd);
        
        /// <summary>
        /// Takes no arguments, so the only input is the COM object this wrapper stands for. The
        /// returned interface pointer is wrapped as a UiNode, or is null if the COM side hands back
        /// a null pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode FromDesktop();
        
        /// <summary>
        /// The scope enum crosses as its underlying integer value, and the selector as a BSTR that
        /// the runtime allocates for the call and frees afterwards. The result arrives as a
        /// UiSearchResult interface; FindFirst below has the same parameter list and return type
        /// and differs only in DispId 6.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiSearchResult FindAll([global::System.Runtime.InteropServices.InAttribute()] UiFindScope scope, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSelector);
        
        /// <summary>
        /// Same parameter shapes as FindAll above: an enum passed by integer value and a BSTR
        /// selector. Since both share a signature, a call through IDispatch is told apart only by
        /// DispId 6 against 5, so the two ids must not be swapped.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiSearchResult FindFirst([global::System.Runtime.InteropServices.InAttribute()] UiFindScope scope, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSelector);
        
        /// <summary>
        /// Takes no arguments and returns a UiNode interface pointer; TopParent, Parent, Next and
        /// Previous below all share this empty signature and are distinguished only by their
        /// DispIds 7 to 10.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode TopParent();
        
        /// <summary>
        /// No input beyond the wrapped COM object. A null interface pointer from the COM side comes
        /// back as null rather than an exception, while a failure HRESULT is raised as a
        /// COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode Parent();
        
        /// <summary>
        /// Empty signature returning a UiNode interface pointer. Because the method is extern, each
        /// call is a new round trip to the COM object, and nothing is cached in this wrapper
        /// between calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode Next();
        
        /// <summary>
        /// Same shape as Next above, returning a UiNode interface pointer that may be null. Callers
        /// walking a chain of these calls need a null check on each step, since the wrapper adds
        /// none.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode Previous();
        
        /// <summary>
        /// The attribute name goes across as a BSTR, and the result comes back as a VARIANT
        /// converted to a managed object, so the runtime type depends on the VARIANT type the COM
        /// side returns: VT_BSTR becomes string, VT_I4 int, VT_BOOL bool, VT_EMPTY null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Get([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAttr);
        
        /// <summary>
        /// The value parameter is marshalled as a VARIANT, so the managed object's runtime type
        /// decides its VARIANT type: an int becomes VT_I4, a string VT_BSTR, a bool VT_BOOL, and
        /// null becomes VT_EMPTY. The result is returned as a UiNode interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode Set([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAttr, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vValue);
        
        /// <summary>
        /// Same parameter shapes as Set above, an attribute name as BSTR and a value as VARIANT, so
        /// the same object-to-VARIANT rules apply. The call blocks the calling thread until the COM
        /// side returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode WaitAttribute([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAttr, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vValue);
        
        /// <summary>
        /// The bool result crosses as a COM VARIANT_BOOL by default, which the runtime maps back so
        /// that VARIANT_TRUE (-1) becomes true and zero becomes false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsValid();
        
        /// <summary>
        /// The bool argument crosses as a VARIANT_BOOL, and the BSTR returned by the COM side is
        /// copied into a managed string and then freed by the runtime, so the caller owns only the
        /// managed copy.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSelector([global::System.Runtime.InteropServices.InAttribute()] bool refreshSel);
        
        /// <summary>
        /// Passes the attribute name as a BSTR and gets back a VARIANT_BOOL mapped to bool; a null
        /// managed string crosses as a null BSTR, and how that is handled is up to the COM side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HasAttribute([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAttr);
        
        /// <summary>
        /// The click options are passed as an interface pointer, so the argument must be an object
        /// exposing UiClickProperties to COM. Only a pointer crosses, so changes the COM side makes
        /// to that object are visible to the caller afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode Click([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiClickProperties clickProperties);
        
        /// <summary>
        /// Six by-value arguments: three 32-bit integers and two enums passed by their integer
        /// values. Argument order must match the COM definition exactly, since ints and enums line
        /// up by position; swapping time and cursorMotionDurationMs compiles yet sends each value
        /// to the wrong slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode Hover([global::System.Runtime.InteropServices.InAttribute()] int dx, [global::System.Runtime.InteropServices.InAttribute()] int dy, [global::System.Runtime.InteropServices.InAttribute()] UiInputMethod inputMethod, [global::System.Runtime.InteropServices.InAttribute()] int time, [global::System.Runtime.InteropServices.InAttribute()] UiCursorMotionType cursorMotionType, [global::System.Runtime.InteropServices.InAttribute()] int cursorMotionDurationMs);
        
        /// <summary>
        /// The text crosses as a BSTR and the enum by value. useDeadChars is optional with a
        /// default of true; C# bakes optional defaults into each call site at compile time, so
        /// changing this default needs callers recompiled before they see it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode WriteText([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [global::System.Runtime.InteropServices.InAttribute()] UiInputMethod inputMethod, [global::System.Runtime.InteropServices.InAttribute()] bool useDeadChars = true);
        
        /// <summary>
        /// The other node goes across as an interface pointer and the answer comes back as a
        /// VARIANT_BOOL mapped to bool. Comparing two managed wrappers with == tests only managed
        /// reference identity, whereas this call leaves the comparison to the COM side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiNode pNode);
        
        /// <summary>
        /// Takes nothing and returns a UiNode interface pointer. Like every method here, a failure
        /// HRESULT raises an exception, so a normal return means the COM side reported success.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode Reset();
        
        /// <summary>
        /// Both parameters are optional: dwColor defaults to 55295 and highlightMode to
        /// UI_HIGHLIGHT_NODE_AND_CLIPPING. A call with no arguments therefore sends 55295 and that
        /// enum value, filled in at compile time by the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode StartHighlight([global::System.Runtime.InteropServices.InAttribute()] uint dwColor = 55295u, [global::System.Runtime.InteropServices.InAttribute()] UiHighlightMode highlightMode = UiHighlightMode.UI_HIGHLIGHT_NODE_AND_CLIPPING);
        
        /// <summary>
        /// Takes no arguments and returns a UiNode interface pointer; it pairs by name with
        /// StartHighlight above, though nothing in this wrapper tracks whether a highlight is
        /// active.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode StopHighlight();
        
        /// <summary>
        /// The wait level is an enum passed by its integer value. The call blocks the calling
        /// thread until the COM side returns, so calling it on a UI thread stalls that thread for
        /// the whole wait.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode WaitForReady([global::System.Runtime.InteropServices.InAttribute()] UiWaitForReadyLevels waitLevel);
        
        /// <summary>
        /// Returns the IUiBrowser interface directly, not UiNode, so the result is a separate
        /// wrapper whose members are reached through that interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IUiBrowser GetBrowser();

        /// <summary>
        /// Returns an IUiWindow interface pointer; its type matches the parameter of FromWindow
        /// above, so a result from here can be passed straight to that call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IUiWindow GetTopLevelWindow();
        
        /// <summary>
        /// The options object crosses as an interface pointer and the result arrives as a
        /// UiScrapeResult interface. ScrapeMultipleNodes below takes an options object of the same
        /// type together with an array of nodes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiScrapeResult Scrape([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiScrapeOptions pOptions);
        
        /// <summary>
        /// Three inputs: text as BSTR, a 32-bit occurrence count by value and scrape options as an
        /// interface pointer. The result is a UiRegion interface, the same type FromScreenRegion
        /// below accepts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiRegion FindString([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText, [global::System.Runtime.InteropServices.InAttribute()] int nOccurence, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiScrapeOptions pOptions);
        
        /// <summary>
        /// The selector crosses as a BSTR and matchChildren as a VARIANT_BOOL; the bool result is
        /// mapped back from VARIANT_BOOL the same way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool MatchSelector([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSelector, [global::System.Runtime.InteropServices.InAttribute()] bool matchChildren);
        
        /// <summary>
        /// Five by-value or pointer arguments: a source point as two ints, a target node as an
        /// interface pointer and a target point as two more ints. The two point pairs share one
        /// type, so mixing up the source and target pairs still compiles.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode DragAndDrop([global::System.Runtime.InteropServices.InAttribute()] int x, [global::System.Runtime.InteropServices.InAttribute()] int y, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiNode pTargetNode, [global::System.Runtime.InteropServices.InAttribute()] int targetX, [global::System.Runtime.InteropServices.InAttribute()] int targetY);
        
        /// <summary>
        /// Takes nothing and returns a UiSelectionResult interface rather than a UiNode; FromFocus
        /// below has the same empty signature and return type under DispId 71.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiSelectionResult GetFocus();
        
        /// <summary>
        /// Takes nothing and returns a UiNode interface pointer, which is null if the COM side
        /// returns a null pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode SetFocus();
        
        /// <summary>
        /// Returns void, so the only signal back from the COM side is the HRESULT: success returns
        /// normally and a failure code is thrown. The call blocks the calling thread until the COM
        /// side returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WaitDisappear();
        
        /// <summary>
        /// Placed after DispId 56 in the class but carrying DispId 24; dispatch callers reach a
        /// method by its DispId, not by where it sits in this file, so reordering these
        /// declarations does not change dispatch ids.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode FromScreenRegion([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiRegion pVal);
        
        /// <summary>
        /// The options object crosses as an interface pointer and the result comes back as a BSTR
        /// copied into a managed string. The runtime frees the BSTR, so the string stays valid
        /// after the COM object is released.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TakeScreenshot([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiScreenshotOptions options);
        
        /// <summary>
        /// No arguments and no result; success is a normal return and a failure HRESULT becomes an
        /// exception. HideCaret below has the same empty shape under DispId 51.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowCaret();
        
        /// <summary>
        /// Same empty shape as ShowCaret above, distinguished only by its DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HideCaret();
        
        /// <summary>
        /// Returns a UiRegion interface pointer, the same type FindString returns and
        /// FromScreenRegion takes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiRegion GetCaretPos();
        
        /// <summary>
        /// Unlike most methods here, the result comes back through a ref parameter rather than a
        /// return value, so the caller passes a UiNode variable, which may start as null, and reads
        /// it after the call. Because it is ref rather than out, the caller's current value also
        /// crosses to the COM side, and whatever pointer the COM side leaves is written back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Child([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSelector, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref UiNode ppResult);
        
        /// <summary>
        /// The direction parameter has no In attribute, but a value type passed by value is
        /// marshalled as input only either way, so it behaves like the other enum arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode ExpandClippingRegion(UiDirection direction);
        
        /// <summary>
        /// Returns a UiNode interface pointer; whether it refers to a new COM object or the same
        /// one is decided on the COM side, since this declaration only forwards the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode Clone();
        
        /// <summary>
        /// Takes nothing and returns a UiNode interface pointer; a failure HRESULT raises an
        /// exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode BringIntoView();
        
        /// <summary>
        /// Both the code and the input text cross as BSTRs and the result comes back as a BSTR
        /// copied into a managed string. world is optional with a default of ExtensionWorld, which
        /// the compiler writes into each call site that omits it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string InjectAndRunJS([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrInputText, [global::System.Runtime.InteropServices.InAttribute()] UiInjectJsExecutionWorld world = UiInjectJsExecutionWorld.ExtensionWorld);
        
        /// <summary>
        /// The input crosses as a BSTR and the result arrives as a UiDataScrapingResult interface.
        /// ExtractMetadata below uses the same data scraping types but takes column descriptors
        /// instead of a string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(65)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiDataScrapingResult ExtractData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrInputXml);
        
        /// <summary>
        /// The other node is passed as an interface pointer and the result is a BSTR copied into a
        /// managed string; passing null sends a null pointer and leaves the outcome to the COM
        /// side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(66)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetRelativeSelector([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiNode pNode);
        
        /// <summary>
        /// Two int coordinates plus two enums passed by value. The last parameter has the same name
        /// as its type, UiElementPurpose, which C# allows; inside a signature that name refers to
        /// the parameter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(68)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode FromRelativePoint([global::System.Runtime.InteropServices.InAttribute()] int x, [global::System.Runtime.InteropServices.InAttribute()] int y, [global::System.Runtime.InteropServices.InAttribute()] UiRelativeTo relTo, [global::System.Runtime.InteropServices.InAttribute()] UiElementPurpose UiElementPurpose);
        
        /// <summary>
        /// Same empty signature and UiSelectionResult return as GetFocus above; only the DispId
        /// tells the two apart for dispatch callers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(71)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiSelectionResult FromFocus();
        
        /// <summary>
        /// Takes nothing and returns void. Since every member is a blocking call into the COM
        /// object, reaching this one while another call is running needs a second thread, and the
        /// COM threading model of the object decides whether that call runs at once or waits.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(72)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopCurrentOperation();
        
        /// <summary>
        /// Three enums by value and an optional int Percentage that defaults to 0. With the
        /// default, the COM side receives 0 for the last argument, baked in at the call site at
        /// compile time.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(75)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode Scroll([global::System.Runtime.InteropServices.InAttribute()] UiInputMethod inputMethod, [global::System.Runtime.InteropServices.InAttribute()] UiScrollType scrollType, [global::System.Runtime.InteropServices.InAttribute()] UiDirection direction, [global::System.Runtime.InteropServices.InAttribute()] int Percentage = 0);
        
        /// <summary>
        /// Seven by-value arguments: two ints, two enums, an int distance, another enum and an int
        /// duration. Positions must match the COM definition; the ints and enums are not checked
        /// against each other, so a misordered call can still compile.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(76)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode MouseWheel([global::System.Runtime.InteropServices.InAttribute()] int dx, [global::System.Runtime.InteropServices.InAttribute()] int dy, [global::System.Runtime.InteropServices.InAttribute()] UiInputMethod inputMethod, [global::System.Runtime.InteropServices.InAttribute()] UiDirection direction, [global::System.Runtime.InteropServices.InAttribute()] int distance, [global::System.Runtime.InteropServices.InAttribute()] UiCursorMotionType cursorMotionType, [global::System.Runtime.InteropServices.InAttribute()] int cursorMotionDurationMs);
        
        /// <summary>
        /// Like FromScreenPoint but with an extra int array marshalled as a SAFEARRAY of VT_I4, so
        /// each element crosses as a 32-bit signed integer. An empty array crosses as a zero-length
        /// SAFEARRAY and a null reference as a null SAFEARRAY pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(77)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode FromScreenPoint2([global::System.Runtime.InteropServices.InAttribute()] int x, [global::System.Runtime.InteropServices.InAttribute()] int y, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_I4)] int[] skipWnds);

        /// <summary>
        /// The scope enum and a BSTR id go across with a double as VT_R8 and an int as a 32-bit
        /// value. Results come back as a UiSearchResult interface, the same type FindAll and
        /// FindFirst return.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(79)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiSearchResult FindSimilarElements([global::System.Runtime.InteropServices.InAttribute()] UiFindScope scope, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string nodeID, [global::System.Runtime.InteropServices.InAttribute()] double minMatchRatio, [global::System.Runtime.InteropServices.InAttribute()] int maxResults);
        
        /// <summary>
        /// The args array is marshalled as a SAFEARRAY of VARIANT, so each element is converted by
        /// its runtime type, with null becoming VT_EMPTY. The method parameter has no In attribute
        /// but is a by-value enum, so it is input only; the result returns as a VARIANT converted
        /// to object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(80)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object InvokeActiveX([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string methodName, ActiveXInvokeMethod method, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_VARIANT)] object[] args);
        
        /// <summary>
        /// Two arrays cross as SAFEARRAYs: one of VT_I4 signed 32-bit ints and one of VT_UI4
        /// unsigned ones. The declared element types must agree with the managed types, int[] with
        /// VT_I4 and uint[] with VT_UI4, or marshalling fails. The result enum arrives as its
        /// integer value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(81)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern UiVisibilityLevel GetXRayVisibility([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_I4)] int[] coverWindows, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_UI4)] uint[] coverPids);
        
        /// <summary>
        /// Takes nothing and returns a UiBrowserBlockedByDialogResult interface;
        /// IsBrowserBlockedByAModal below has the same shape with its own result type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(82)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiBrowserBlockedByDialogResult IsBrowserBlockedByADialog();
        
        /// <summary>
        /// The result crosses as a VARIANT_BOOL mapped to bool; a failure HRESULT raises an
        /// exception rather than returning false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(83)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsElevated();

        /// <summary>
        /// Returns a SAFEARRAY of BSTR that the runtime converts into a managed string array; each
        /// element is copied, so the array stays usable after the COM object is released.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(84)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)]
        public virtual extern string[] GetSelectorAttributeNames();

        /// <summary>
        /// The nodes go across as a SAFEARRAY of VT_DISPATCH, so each element must expose
        /// IDispatch, and the attribute name crosses as a BSTR. Results return as a SAFEARRAY of
        /// VARIANT, giving one managed object per element, each typed by its VARIANT type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(85)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_VARIANT)]
        public virtual extern object[] GetAttributeForNodes([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)] UiNode[] inputNodes, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string attributeName);
        
        /// <summary>
        /// Takes a SAFEARRAY of VT_DISPATCH nodes and a single options interface, and returns a
        /// SAFEARRAY of VT_DISPATCH converted to UiScrapeResult wrappers. The one options object
        /// applies to the whole call, not one per node.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(86)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)]
        public virtual extern UiScrapeResult[] ScrapeMultipleNodes([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)] UiNode[] inputNodes, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiScrapeOptions scrapeOptions);
        
        /// <summary>
        /// Column descriptors cross as a SAFEARRAY of VT_DISPATCH, so each must expose IDispatch;
        /// the result is a single UiDataScrapingMetadata interface rather than an array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(87)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiDataScrapingMetadata ExtractMetadata([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)] UiDataScrapingColumnDescriptor[] uiColumnDescriptors);
        
        /// <summary>
        /// Takes a node and a single column descriptor, both as interface pointers, and returns a
        /// VARIANT_BOOL mapped to bool. The descriptor type is the element type of the array
        /// ExtractMetadata takes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(88)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSamplePartOfANewColumn([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiNode sampleNode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiDataScrapingColumnDescriptor uiColumnDescriptor);
        
        /// <summary>
        /// The selector crosses as a BSTR and the result as a double. MatchTag below also returns a
        /// double but takes a tag string instead of a selector.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(89)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double MatchTopTags([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSelector);
        
        /// <summary>
        /// Request and response are both interface pointers, so the request object's members are
        /// read by the COM side through its interface and no data is copied on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(90)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiInjectAndRunDotNetResponse InjectAndRunDotNet([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiInjectAndRunDotNetRequest request);
        
        /// <summary>
        /// Four inputs: an enum by value, a BSTR name and two SAFEARRAYs of BSTR. The two string
        /// arrays are marshalled separately, and nothing in this declaration checks that they have
        /// the same length.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(91)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SimulateEvent([global::System.Runtime.InteropServices.InAttribute()] UiSimulateEventType eventType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string eventName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)] string[] argNames, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)] string[] argValues);
        
        /// <summary>
        /// The filter is an interface pointer and the response returns as a
        /// UiApplicationWindowsResponse interface; any filtering is done on the COM side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(92)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiApplicationWindowsResponse GetApplicationWindows([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiApplicationWindowsFilter filter);
        
        /// <summary>
        /// Takes nothing and returns a UiNode interface pointer, or null for a null pointer from
        /// the COM side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(93)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode FindParentTable();
        
        /// <summary>
        /// Takes a SAFEARRAY of BSTR selectors and a SAFEARRAY of VT_R8 doubles, and returns a
        /// SAFEARRAY of VT_R8 converted to double[]. The length of the result is set by the COM
        /// side; this declaration does not tie it to the input lengths.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(94)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_R8)]
        public virtual extern double[] MatchSelectors([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)] string[] selectors, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_R8)] double[] minMatchRatios);
        
        /// <summary>
        /// Requests cross as a SAFEARRAY of VT_DISPATCH, so each element must expose IDispatch, and
        /// the results return as a SAFEARRAY of VT_DISPATCH wrapped as UiSearchResult, the same
        /// result type FindAll uses.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(95)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)]
        public virtual extern UiSearchResult[] Search([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)] UiSearchRequest[] requests);
        
        /// <summary>
        /// The input options and the returned options share one interface type, so the result can
        /// be passed on to Scrape or FindString, which take that type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(96)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiScrapeOptions GetRecommendedScrapeOptions([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiScrapeOptions userOptions);
        
        /// <summary>
        /// Takes nothing and returns an enum by its integer value; a value the managed enum does
        /// not name still arrives, since the runtime does not check enum ranges.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(97)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern UiRemoteExtension GetRemoteExtensionType();
        
        /// <summary>
        /// Two int screen coordinates and an options interface go across, and the result is a BSTR
        /// copied into a managed string. TaskMiningInfoFromFocus below takes the same options type
        /// without the coordinates.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(99)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TaskMiningInfoFromPoint([global::System.Runtime.InteropServices.InAttribute()] int screenX, [global::System.Runtime.InteropServices.InAttribute()] int screenY, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiTaskMiningOptions options);
        
        /// <summary>
        /// Same options interface and string result as TaskMiningInfoFromPoint above, without the
        /// screen coordinates.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(100)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TaskMiningInfoFromFocus([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiTaskMiningOptions options);
        
        /// <summary>
        /// The key arrives as a plain 32-bit int by value; no range check is done on the managed
        /// side, so any int value reaches the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(101)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode SendSapVKey([global::System.Runtime.InteropServices.InAttribute()] int vKey);
        
        /// <summary>
        /// The node is an interface pointer and the result is a BSTR copied to a managed string.
        /// Tree_GetNodePath below has the same shape under its own DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(102)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNodePath([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiNode pNode);
        
        /// <summary>
        /// Combines the region argument of FromScreenRegion with the int array of FromScreenPoint2:
        /// a UiRegion interface pointer plus a SAFEARRAY of VT_I4.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(103)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode FromScreenRegion2([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiRegion pVal, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_I4)] int[] skipWnds);
        
        /// <summary>
        /// Returns nothing directly and fills five out parameters: one BSTR and four SAFEARRAYs of
        /// BSTR. The runtime converts each into a managed string or string array and frees the COM
        /// memory, so the caller receives only managed copies.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(104)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetWhereClause([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiNode childNode, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string targetColumn, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)] out string[] columns0, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)] out string[] columns1, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)] out string[] hintColumns, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)] out string[] hintValues);
        
        /// <summary>
        /// Takes a BSTR and two SAFEARRAYs of BSTR, matching the types GetWhereClause above writes
        /// to its out parameters, and returns a UiNode interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(105)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode SelectFromWhereClause([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string targetColumn, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)] string[] conditionColumns, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)] string[] conditionValues);
        
        /// <summary>
        /// Takes nothing and returns a BSTR copied into a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(106)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFriendlyName();
        
        /// <summary>
        /// Returns a SAFEARRAY of VT_DISPATCH wrapped as UiAttributeInfo objects, one managed
        /// wrapper per element.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(107)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)]
        public virtual extern UiAttributeInfo[] GetAllAttributes();
        
        /// <summary>
        /// Two out parameters: a BSTR copied into a string and a SAFEARRAY of VARIANT converted
        /// into an object array. GetAncestryInfo_UiEx below has the identical signature under
        /// DispId 109, so callers pick between them only by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(108)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAncestryInfo([global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string out_pbstrJsonHierarchy, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_VARIANT)] out object[] out_psarNodeInfos);
        
        /// <summary>
        /// Same out parameters and marshalling as GetAncestryInfo above; the two differ only in
        /// DispId and name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(109)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAncestryInfo_UiEx([global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string out_pbstrJsonHierarchy, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_VARIANT)] out object[] out_psarNodeInfos);
        
        /// <summary>
        /// Takes nothing and returns an enum by its integer value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(110)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern UiWndState GetWindowState();
        
        /// <summary>
        /// Returns a UiTelemetryData interface pointer; the call takes no arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(111)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiTelemetryData GetTelemetryData();

        /// <summary>
        /// Both the script name and the input arguments cross as BSTRs, and the result is a BSTR
        /// copied into a managed string. Unlike InjectAndRunJS, it has no execution-world
        /// parameter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(113)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string RunJS([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string scriptName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputArgs);
        
        /// <summary>
        /// Takes nothing and returns a BSTR copied into a managed string; DeserializeNode below
        /// takes a string of the same type and returns a UiNode.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(114)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SerializeNode();
        
        /// <summary>
        /// The input crosses as a BSTR and the result is a UiNode interface pointer. A null or
        /// empty string is passed on to the COM side as is; any failure comes back as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(115)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode DeserializeNode([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string json);
        
        /// <summary>
        /// The events come back through an out SAFEARRAY of VT_DISPATCH that the runtime wraps into
        /// a UiNativeEvent array, so the caller reads pEvents after the call instead of a return
        /// value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(116)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAvailableNativeEventsList([global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)] out UiNativeEvent[] pEvents);
        
        /// <summary>
        /// Takes nothing and returns a UiNode interface pointer; FindTreeNodeContainer below has
        /// the same shape under DispId 118.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(117)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode FindTreeContainer();
        
        /// <summary>
        /// Same empty signature and UiNode result as FindTreeContainer above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(118)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode FindTreeNodeContainer();
        
        /// <summary>
        /// Takes a node as an interface pointer and returns a BSTR; Tree_ExpandPath below accepts a
        /// string path of the same type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(119)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Tree_GetNodePath([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiNode pTreeNode);
        
        /// <summary>
        /// Returns a SAFEARRAY of BSTR converted into a managed string array; each element is a
        /// copy owned by the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(120)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)]
        public virtual extern string[] Tree_GetAllPaths();
        
        /// <summary>
        /// Takes a BSTR path and returns nothing, so success is a normal return and a failure
        /// HRESULT is thrown as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(121)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Tree_ExpandPath([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string nodePath);
        
        /// <summary>
        /// Returns a VARIANT_BOOL mapped to bool, so VARIANT_TRUE (-1) reads as true and zero as
        /// false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(122)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsInitialized();
        
        /// <summary>
        /// Takes nothing and returns a UiNode interface pointer, null if the COM side returns a
        /// null pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(123)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode FrameParent();
        
        /// <summary>
        /// nativeSelectionOnly is optional and defaults to false, as in the next four methods; the
        /// result is a SAFEARRAY of BSTR converted into a string array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(124)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)]
        public virtual extern string[] GetAllItems([global::System.Runtime.InteropServices.InAttribute()] bool nativeSelectionOnly = false);
        
        /// <summary>
        /// Same optional flag and string-array result as GetAllItems above; only the DispId differs
        /// in the declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(125)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)]
        public virtual extern string[] GetSelectedItems([global::System.Runtime.InteropServices.InAttribute()] bool nativeSelectionOnly = false);
        
        /// <summary>
        /// Returns a single BSTR rather than an array; the optional flag defaults to false and
        /// crosses as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(126)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSelectedItem([global::System.Runtime.InteropServices.InAttribute()] bool nativeSelectionOnly = false);
        
        /// <summary>
        /// The items cross as a SAFEARRAY of BSTR, and clearSelection is required while
        /// nativeSelectionOnly defaults to false. Both bools cross as VARIANT_BOOL, and being
        /// adjacent bools they are easy to swap without a compile error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(127)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode SelectItems([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_BSTR)] string[] items, [global::System.Runtime.InteropServices.InAttribute()] bool clearSelection, [global::System.Runtime.InteropServices.InAttribute()] bool nativeSelectionOnly = false);
        
        /// <summary>
        /// Takes one BSTR item and the same optional flag as SelectItems, defaulting to false, and
        /// returns a UiNode interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(128)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNode SelectItem([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string item, [global::System.Runtime.InteropServices.InAttribute()] bool nativeSelectionOnly = false);
        
        /// <summary>
        /// Two out BSTRs are copied into managed strings and freed by the runtime; the caller reads
        /// both variables after the call, and there is no return value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(129)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSplitSelector([global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string windowSelector, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string childSelector);
        
        /// <summary>
        /// Returns a SAFEARRAY of VT_DISPATCH wrapped as a UiNode array, one wrapper per element.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(130)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)]
        public virtual extern UiNode[] GetAllColumns();
        
        /// <summary>
        /// The request enum crosses by integer value and the input as a BSTR.
        /// checkElementValidAndReady is optional and defaults to true, written into the call site
        /// at compile time when omitted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(131)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ExecuteBrowserDriverRequest([global::System.Runtime.InteropServices.InAttribute()] UiBrowserDriverRequest request, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inputJson, [global::System.Runtime.InteropServices.InAttribute()] bool checkElementValidAndReady = true);
        
        /// <summary>
        /// Returns a SAFEARRAY of VT_I4 converted into an ActionType array, so each 32-bit value is
        /// read as the enum without a range check.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(132)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_I4)]
        public virtual extern ActionType[] GetSupportedActions();

        /// <summary>
        /// The strategy enum crosses by integer value and the result is a UiDomNode interface
        /// pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(133)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiDomNode GetDOM([global::System.Runtime.InteropServices.InAttribute()] UiDomStrategy strategy);

        /// <summary>
        /// Three inputs, a SAFEARRAY of VT_DISPATCH nodes, a BSTR and a flags enum, plus one out
        /// BSTR. It returns a SAFEARRAY of VARIANT as an object array and also writes the out
        /// string, so callers get two results from one call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(134)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_VARIANT)]
        public virtual extern object[] GetAncestryInfoWithSelectorConstraints([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)] UiNode[] topDownHierarchyConstraint, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string selectorStringConstraint, [global::System.Runtime.InteropServices.InAttribute()] UiAncestryInfoFlags ancestryFlags, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string out_ancestryInfoJson);
        
        /// <summary>
        /// Takes nothing and returns a UiBrowserBlockedByModalResult interface, parallel in shape
        /// to IsBrowserBlockedByADialog above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(135)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiBrowserBlockedByModalResult IsBrowserBlockedByAModal();
        
        /// <summary>
        /// Requests cross as a SAFEARRAY of VT_DISPATCH and results return as a SAFEARRAY of
        /// VT_DISPATCH wrapped as UiAncestryInfoResult objects.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(136)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)]
        public virtual extern UiAncestryInfoResult[] GetBulkAncestryInfo([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)] UiAncestryInfoRequest[] requests);

        /// <summary>
        /// The request is an interface pointer and the result a plain 32-bit int returned by value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(137)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ComputeSelectorIndex([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiComputeSelectorIndexRequest request);
        
        /// <summary>
        /// Takes and returns interface pointers. Setup, Check and Teardown each have their own
        /// request and response types, so the compiler stops a request of one step being passed to
        /// another.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(138)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiBrowserDialogScopeSetupResponse BrowserDialogScopeSetup([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiBrowserDialogScopeSetupRequest request);
        
        /// <summary>
        /// Interface-pointer request in and response out, with types specific to this step; no
        /// state is kept in this wrapper between this and the neighbouring calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(139)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiBrowserDialogScopeCheckResponse BrowserDialogScopeCheck([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiBrowserDialogScopeCheckRequest request);
        
        /// <summary>
        /// Same request and response pattern as the two methods above, with its own types under
        /// DispId 140.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(140)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiBrowserDialogScopeTeardownResponse BrowserDialogScopeTeardown([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiBrowserDialogScopeTeardownRequest request);
        
        /// <summary>
        /// The tag crosses as a BSTR and the result comes back as a double, as with MatchTopTags.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(141)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double MatchTag([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string tag);
        
        /// <summary>
        /// The options and the result are both interface pointers; the result arrives wrapped as
        /// UiNodeTreeInfo.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(142)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiNodeTreeInfo ExtractNodeTreeInfo([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiNodeTreeInfoOptions options);

        /// <summary>
        /// Takes and returns interface pointers, with request and response types distinct from the
        /// dialog scope methods above, so the compiler keeps the two families apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(143)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiBrowserFilePickerScopeSetupResponse BrowserFilePickerScopeSetup([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiBrowserFilePickerScopeSetupRequest request);
        
        /// <summary>
        /// Interface-pointer request and response, with types specific to this step.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(144)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiBrowserFilePickerScopeCheckResponse BrowserFilePickerScopeCheck([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiBrowserFilePickerScopeCheckRequest request);
        
        /// <summary>
        /// Same request and response pattern as the two methods above, under DispId 145.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(145)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UiBrowserFilePickerScopeTeardownResponse BrowserFilePickerScopeTeardown([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UiBrowserFilePickerScopeTeardownRequest request);

        /// <summary>
        /// Returns a plain 32-bit int. It is a separate round trip from GetChildren below, so a
        /// count read here can differ from that array's length if the COM side changes between the
        /// two calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(146)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetChildrenCount();
        
        /// <summary>
        /// Returns a SAFEARRAY of VT_DISPATCH wrapped as a UiNode array, one wrapper per element.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(147)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_DISPATCH)]
        public virtual extern UiNode[] GetChildren();

        /// <summary>
        /// A get-only extern property with no DispId or MethodImpl attribute of its own; the enum
        /// value crosses as its underlying integer.
        /// </summary>
        public virtual extern UiSelectorStrategy strategy { get; }
        /// <summary>
        /// Get-only like strategy above, with no setter, so the value can be read but not assigned
        /// through this wrapper.
        /// </summary>
        public virtual extern UiVisibilityLevel visibility { get; }
    }
}
