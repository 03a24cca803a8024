/*
 * Exposes the browser's Input domain commands and events over one ISession. Each command method
 * copies its arguments into a JObject, adding required parameters unconditionally and optional
 * ones only when non-null. It then awaits Session.Send with the matching "Input.*" method name and
 * the caller's SendOptions. The constructor subscribes EventDispatcher to the session's "Input"
 * domain events. The one known event is deserialized and raised as DragIntercepted, any other
 * Input event goes to UnknownEventEncountered, and exceptions during dispatch are reported through
 * EventExceptionEncountered instead of escaping to the session.
 */
using Collections_Generic = global::System.Collections.Generic;
using System_Linq = global::System.Linq;
using System_Text_Json_Serialization = global::System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Contracts_Objects = UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.InputDomain {
    /// <summary>
    /// Holds no state besides Session and its event subscriber lists, so concurrent command calls
    /// share only the session.
    /// </summary>
    public class Input
    {
        /// <summary>
        /// Set by the constructor and used by every command. It has a public setter, but replacing
        /// it does not move the event registration, which stays on the session passed to the
        /// constructor.
        /// </summary>
        public ISession Session { get; set; }
        /// <summary>
        /// Accepted values for DispatchDragEvent's type argument. These and the fields below are
        /// per-instance strings rather than const, so they are read from an Input object and can be
        /// reassigned.
        /// </summary>
        public string DispatchDragEvent_Type_DragEnter = "dragEnter";
        public string DispatchDragEvent_Type_DragOver = "dragOver";
        public string DispatchDragEvent_Type_Drop = "drop";
        public string DispatchDragEvent_Type_DragCancel = "dragCancel";
        /// <summary>
        /// Type values for DispatchKeyEvent.
        /// </summary>
        public string DispatchKeyEvent_Type_KeyDown = "keyDown";
        public string DispatchKeyEvent_Type_KeyUp = "keyUp";
        public string DispatchKeyEvent_Type_RawKeyDown = "rawKeyDown";
        public string DispatchKeyEvent_Type_Char = "char";
        /// <summary>
        /// Type values for DispatchMouseEvent. The two PointerType strings below are for its
        /// optional pointerType argument.
        /// </summary>
        public string DispatchMouseEvent_Type_MousePressed = "mousePressed";
        public string DispatchMouseEvent_Type_MouseReleased = "mouseReleased";
        public string DispatchMouseEvent_Type_MouseMoved = "mouseMoved";
        public string DispatchMouseEvent_Type_MouseWheel = "mouseWheel";
        public string DispatchMouseEvent_PointerType_Mouse = "mouse";
        public string DispatchMouseEvent_PointerType_Pen = "pen";
        /// <summary>
        /// Type values for DispatchTouchEvent.
        /// </summary>
        public string DispatchTouchEvent_Type_TouchStart = "touchStart";
        public string DispatchTouchEvent_Type_TouchEnd = "touchEnd";
        public string DispatchTouchEvent_Type_TouchMove = "touchMove";
        public string DispatchTouchEvent_Type_TouchCancel = "touchCancel";
        /// <summary>
        /// Type values for EmulateTouchFromMouseEvent. They hold the same strings as the
        /// DispatchMouseEvent type fields but are separate fields, so changing one set does not
        /// change the other.
        /// </summary>
        public string EmulateTouchFromMouseEvent_Type_MousePressed = "mousePressed";
        public string EmulateTouchFromMouseEvent_Type_MouseReleased = "mouseReleased";
        public string EmulateTouchFromMouseEvent_Type_MouseMoved = "mouseMoved";
        public string EmulateTouchFromMouseEvent_Type_MouseWheel = "mouseWheel";

        /// <summary>
        /// session must be non-null. It is dereferenced immediately to register the event handler,
        /// so a null argument throws NullReferenceException here.
        /// </summary>
        public Input(Contracts_Objects.ISession session) {
            this.Session = session;
            // Routes the events the session reports for the "Input" domain to EventDispatcher.
            // Without this call, DragIntercepted, UnknownEventEncountered and
            // EventExceptionEncountered are never raised.
            Session.AddDomainEventHandler("Input", EventDispatcher);
        }

        /// <summary>
        /// Dispatches a drag event into the page.
        /// Experimental. 
        /// </summary>
        [Protocol.Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task DispatchDragEvent(string type, double x, double y, DragData data, int? modifiers = null, Contracts_Objects.SendOptions sendOptions = null) {
            // type, x, y and data are always sent. data goes through the generic PJson.Adapt
            // overload, so the whole DragData object becomes one JSON value.
            JObject json = new JObject();
            json.Add("type", PJson.Adapt(type));
            json.Add("x", PJson.Adapt(x));
            json.Add("y", PJson.Adapt(y));
            json.Add("data", PJson.Adapt<DragData>(data));
            // Null means the field is not sent. A value of 0 is still added under "modifiers", so
            // callers can tell omitting the field apart from passing zero.
            if (modifiers != null) json.Add("modifiers", PJson.Adapt(modifiers.Value));



            // Because Send is awaited, any exception it throws or faults with reaches the caller.
            // Nothing from the reply is returned.
            await Session.Send("Input.dispatchDragEvent", json, sendOptions);


        }


        /// <summary>
        /// Dispatches a key event to the page.
        /// </summary>
        public async System.Threading.Tasks.Task DispatchKeyEvent(string type, int? modifiers = null, double? timestamp = null, string text = null, string unmodifiedText = null, string keyIdentifier = null, string code = null, string key = null, int? windowsVirtualKeyCode = null, int? nativeVirtualKeyCode = null, bool? autoRepeat = null, bool? isKeypad = null, bool? isSystemKey = null, int? location = null, Collections_Generic.List<string> commands = null, Contracts_Objects.SendOptions sendOptions = null) {
            // Only type is required. Each optional argument is added under its protocol name only
            // when non-null, so DispatchKeyEvent("char", text: "a") produces an object with just
            // "type" and "text".
            JObject json = new JObject();
            json.Add("type", PJson.Adapt(type));
            if (modifiers != null) json.Add("modifiers", PJson.Adapt(modifiers.Value));
            if (timestamp != null) json.Add("timestamp", PJson.Adapt(timestamp.Value));
            if (text != null) json.Add("text", PJson.Adapt(text));
            if (unmodifiedText != null) json.Add("unmodifiedText", PJson.Adapt(unmodifiedText));
            if (keyIdentifier != null) json.Add("keyIdentifier", PJson.Adapt(keyIdentifier));
            if (code != null) json.Add("code", PJson.Adapt(code));
            if (key != null) json.Add("key", PJson.Adapt(key));
            if (windowsVirtualKeyCode != null) json.Add("windowsVirtualKeyCode", PJson.Adapt(windowsVirtualKeyCode.Value));
            if (nativeVirtualKeyCode != null) json.Add("nativeVirtualKeyCode", PJson.Adapt(nativeVirtualKeyCode.Value));
            if (autoRepeat != null) json.Add("autoRepeat", PJson.Adapt(autoRepeat.Value));
            if (isKeypad != null) json.Add("isKeypad", PJson.Adapt(isKeypad.Value));
            if (isSystemKey != null) json.Add("isSystemKey", PJson.Adapt(isSystemKey.Value));
            if (location != null) json.Add("location", PJson.Adapt(location.Value));
            // An empty list is non-null, so it is still added rather than omitted.
            if (commands != null) json.Add("commands", PJson.Adapt<Collections_Generic.List<string>>(commands));



            await Session.Send("Input.dispatchKeyEvent", json, sendOptions);


        }


        /// <summary>
        /// This method emulates inserting text that doesn't come from a key press,
        /// for example an emoji keyboard or an IME.
        /// Experimental. 
        /// </summary>
        [Protocol.Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task InsertText(string text, Contracts_Objects.SendOptions sendOptions = null) {
            // The single text argument is always added, including when it is an empty string.
            JObject json = new JObject();
            json.Add("text", PJson.Adapt(text));



            await Session.Send("Input.insertText", json, sendOptions);


        }


        /// <summary>
        /// This method sets the current candidate text for ime.
        /// Use imeCommitComposition to commit the final text.
        /// Use imeSetComposition with empty string as text to cancel composition.
        /// Experimental. 
        /// </summary>
        [Protocol.Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task ImeSetComposition(string text, int selectionStart, int selectionEnd, int? replacementStart = null, int? replacementEnd = null, Contracts_Objects.SendOptions sendOptions = null) {
            // text and both selection offsets are always sent. The replacement range fields are
            // checked independently, so supplying only replacementStart sends it without
            // replacementEnd.
            JObject json = new JObject();
            json.Add("text", PJson.Adapt(text));
            json.Add("selectionStart", PJson.Adapt(selectionStart));
            json.Add("selectionEnd", PJson.Adapt(selectionEnd));
            if (replacementStart != null) json.Add("replacementStart", PJson.Adapt(replacementStart.Value));
            if (replacementEnd != null) json.Add("replacementEnd", PJson.Adapt(replacementEnd.Value));



            await Session.Send("Input.imeSetComposition", json, sendOptions);


        }


        /// <summary>
        /// Dispatches a mouse event to the page.
        /// </summary>
        public async System.Threading.Tasks.Task DispatchMouseEvent(string type, double x, double y, int? modifiers = null, double? timestamp = null, string button = null, int? buttons = null, int? clickCount = null, double? force = null, double? tangentialPressure = null, double? tiltX = null, double? tiltY = null, int? twist = null, double? deltaX = null, double? deltaY = null, string pointerType = null, Contracts_Objects.SendOptions sendOptions = null) {
            // type, x and y are always included, and the rest follow the null-means-omitted rule.
            // For example, DispatchMouseEvent("mouseMoved", 10, 20) sends only type, x and y.
            JObject json = new JObject();
            json.Add("type", PJson.Adapt(type));
            json.Add("x", PJson.Adapt(x));
            json.Add("y", PJson.Adapt(y));
            if (modifiers != null) json.Add("modifiers", PJson.Adapt(modifiers.Value));
            if (timestamp != null) json.Add("timestamp", PJson.Adapt(timestamp.Value));
            if (button != null) json.Add("button", PJson.Adapt(button));
            if (buttons != null) json.Add("buttons", PJson.Adapt(buttons.Value));
            if (clickCount != null) json.Add("clickCount", PJson.Adapt(clickCount.Value));
            if (force != null) json.Add("force", PJson.Adapt(force.Value));
            if (tangentialPressure != null) json.Add("tangentialPressure", PJson.Adapt(tangentialPressure.Value));
            if (tiltX != null) json.Add("tiltX", PJson.Adapt(tiltX.Value));
            if (tiltY != null) json.Add("tiltY", PJson.Adapt(tiltY.Value));
            if (twist != null) json.Add("twist", PJson.Adapt(twist.Value));
            if (deltaX != null) json.Add("deltaX", PJson.Adapt(deltaX.Value));
            if (deltaY != null) json.Add("deltaY", PJson.Adapt(deltaY.Value));
            if (pointerType != null) json.Add("pointerType", PJson.Adapt(pointerType));



            await Session.Send("Input.dispatchMouseEvent", json, sendOptions);


        }


        /// <summary>
        /// Dispatches a touch event to the page.
        /// </summary>
        public async System.Threading.Tasks.Task DispatchTouchEvent(string type, Collections_Generic.List<TouchPoint> touchPoints, int? modifiers = null, double? timestamp = null, Contracts_Objects.SendOptions sendOptions = null) {
            // touchPoints is always added, even when the list is empty. The list goes through the
            // generic PJson.Adapt overload as a whole.
            JObject json = new JObject();
            json.Add("type", PJson.Adapt(type));
            json.Add("touchPoints", PJson.Adapt<Collections_Generic.List<TouchPoint>>(touchPoints));
            if (modifiers != null) json.Add("modifiers", PJson.Adapt(modifiers.Value));
            if (timestamp != null) json.Add("timestamp", PJson.Adapt(timestamp.Value));



            await Session.Send("Input.dispatchTouchEvent", json, sendOptions);


        }


        /// <summary>
        /// Cancels any active dragging in the page.
        /// </summary>
        public async System.Threading.Tasks.Task CancelDragging(Contracts_Objects.SendOptions sendOptions = null) {
            // This command takes no parameters, but an empty JObject is still passed to Send as
            // its params.
            JObject json = new JObject();



            await Session.Send("Input.cancelDragging", json, sendOptions);


        }


        /// <summary>
        /// Emulates touch event from the mouse event parameters.
        /// Experimental. 
        /// </summary>
        [Protocol.Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task EmulateTouchFromMouseEvent(string type, int x, int y, string button, double? timestamp = null, double? deltaX = null, double? deltaY = null, int? modifiers = null, int? clickCount = null, Contracts_Objects.SendOptions sendOptions = null) {
            // Unlike DispatchMouseEvent, x and y are ints here and button is required, so type, x,
            // y and button are all always sent.
            JObject json = new JObject();
            json.Add("type", PJson.Adapt(type));
            json.Add("x", PJson.Adapt(x));
            json.Add("y", PJson.Adapt(y));
            json.Add("button", PJson.Adapt(button));
            if (timestamp != null) json.Add("timestamp", PJson.Adapt(timestamp.Value));
            if (deltaX != null) json.Add("deltaX", PJson.Adapt(deltaX.Value));
            if (deltaY != null) json.Add("deltaY", PJson.Adapt(deltaY.Value));
            if (modifiers != null) json.Add("modifiers", PJson.Adapt(modifiers.Value));
            if (clickCount != null) json.Add("clickCount", PJson.Adapt(clickCount.Value));



            await Session.Send("Input.emulateTouchFromMouseEvent", json, sendOptions);


        }


        /// <summary>
        /// Ignores input events (useful while auditing page).
        /// </summary>
        public async System.Threading.Tasks.Task SetIgnoreInputEvents(bool ignore, Contracts_Objects.SendOptions sendOptions = null) {
            // ignore is always sent, so passing false explicitly turns ignoring off again.
            JObject json = new JObject();
            json.Add("ignore", PJson.Adapt(ignore));



            await Session.Send("Input.setIgnoreInputEvents", json, sendOptions);


        }


        /// <summary>
        /// Prevents default drag and drop behavior and instead emits `Input.dragIntercepted` events.
        /// Drag and drop behavior can be directly controlled via `Input.dispatchDragEvent`.
        /// Experimental. 
        /// </summary>
        [Protocol.Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetInterceptDrags(bool enabled, Contracts_Objects.SendOptions sendOptions = null) {
            // enabled is always sent, so calling this with false is how interception is switched
            // off through this class.
            JObject json = new JObject();
            json.Add("enabled", PJson.Adapt(enabled));



            await Session.Send("Input.setInterceptDrags", json, sendOptions);


        }


        /// <summary>
        /// Synthesizes a pinch gesture over a time period by issuing appropriate touch events.
        /// Experimental. 
        /// </summary>
        [Protocol.Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SynthesizePinchGesture(double x, double y, double scaleFactor, int? relativeSpeed = null, string gestureSourceType = null, Contracts_Objects.SendOptions sendOptions = null) {
            // x, y and scaleFactor are required. relativeSpeed and gestureSourceType are left out
            // when null, leaving their values to the browser.
            JObject json = new JObject();
            json.Add("x", PJson.Adapt(x));
            json.Add("y", PJson.Adapt(y));
            json.Add("scaleFactor", PJson.Adapt(scaleFactor));
            if (relativeSpeed != null) json.Add("relativeSpeed", PJson.Adapt(relativeSpeed.Value));
            if (gestureSourceType != null) json.Add("gestureSourceType", PJson.Adapt(gestureSourceType));



            await Session.Send("Input.synthesizePinchGesture", json, sendOptions);


        }


        /// <summary>
        /// Synthesizes a scroll gesture over a time period by issuing appropriate touch events.
        /// Experimental. 
        /// </summary>
        [Protocol.Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SynthesizeScrollGesture(double x, double y, double? xDistance = null, double? yDistance = null, double? xOverscroll = null, double? yOverscroll = null, bool? preventFling = null, int? speed = null, string gestureSourceType = null, int? repeatCount = null, int? repeatDelayMs = null, string interactionMarkerName = null, Contracts_Objects.SendOptions sendOptions = null) {
            // Only x and y are required. Each of the ten optional gesture settings is sent only
            // when non-null.
            JObject json = new JObject();
            json.Add("x", PJson.Adapt(x));
            json.Add("y", PJson.Adapt(y));
            if (xDistance != null) json.Add("xDistance", PJson.Adapt(xDistance.Value));
            if (yDistance != null) json.Add("yDistance", PJson.Adapt(yDistance.Value));
            if (xOverscroll != null) json.Add("xOverscroll", PJson.Adapt(xOverscroll.Value));
            if (yOverscroll != null) json.Add("yOverscroll", PJson.Adapt(yOverscroll.Value));
            if (preventFling != null) json.Add("preventFling", PJson.Adapt(preventFling.Value));
            if (speed != null) json.Add("speed", PJson.Adapt(speed.Value));
            if (gestureSourceType != null) json.Add("gestureSourceType", PJson.Adapt(gestureSourceType));
            if (repeatCount != null) json.Add("repeatCount", PJson.Adapt(repeatCount.Value));
            if (repeatDelayMs != null) json.Add("repeatDelayMs", PJson.Adapt(repeatDelayMs.Value));
            if (interactionMarkerName != null) json.Add("interactionMarkerName", PJson.Adapt(interactionMarkerName));



            await Session.Send("Input.synthesizeScrollGesture", json, sendOptions);


        }


        /// <summary>
        /// Synthesizes a tap gesture over a time period by issuing appropriate touch events.
        /// Experimental. 
        /// </summary>
        [Protocol.Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SynthesizeTapGesture(double x, double y, int? duration = null, int? tapCount = null, string gestureSourceType = null, Contracts_Objects.SendOptions sendOptions = null) {
            // x and y are always sent, while duration, tapCount and gestureSourceType are sent
            // only when supplied.
            JObject json = new JObject();
            json.Add("x", PJson.Adapt(x));
            json.Add("y", PJson.Adapt(y));
            if (duration != null) json.Add("duration", PJson.Adapt(duration.Value));
            if (tapCount != null) json.Add("tapCount", PJson.Adapt(tapCount.Value));
            if (gestureSourceType != null) json.Add("gestureSourceType", PJson.Adapt(gestureSourceType));



            await Session.Send("Input.synthesizeTapGesture", json, sendOptions);


        }


        /// <summary>
        /// Emitted only when `Input.setInterceptDrags` is enabled. Use this data with `Input.dispatchDragEvent` to
        /// restore normal drag and drop behavior.
        /// Experimental. 
        /// </summary>
        [Protocol.Private.Experimental("This event is experimental")]
        public event System.Action<Contracts_Objects.ISession, DragIntercepted_Parameters> DragIntercepted;

        /// <summary>
        /// Raised with the raw JSON for any event whose name starts with "Input." but has no case
        /// in EventDispatcher_Impl. This lets callers see such events without changing this class.
        /// </summary>
        public event System.Action<Contracts_Objects.ISession, string, JObject> UnknownEventEncountered;
        /// <summary>
        /// Receives exceptions thrown while dispatching an event, including ones thrown by
        /// DragIntercepted subscribers. When nothing subscribes here, the exception is dropped.
        /// </summary>
        public event System.Action<Contracts_Objects.ISession, System.Exception> EventExceptionEncountered;
        /// <summary>
        /// Returns early for names without the "Input." prefix, so only this domain's events reach
        /// the switch.
        /// </summary>
        private void EventDispatcher(Contracts_Objects.ISession session, string name, JObject json) {
            if (!name.StartsWith("Input.")) return;

            // The try/catch keeps deserialization failures and subscriber exceptions from
            // propagating back into the session's event delivery.
            try {
                EventDispatcher_Impl(session, name, json);
            } catch (System.Exception e) {
                EventExceptionEncountered?.Invoke(session, e);
            }
        }

        /// <summary>
        /// Each known event name deserializes the payload with Newtonsoft's ToObject and raises its
        /// typed event.
        /// </summary>
        private void EventDispatcher_Impl(Contracts_Objects.ISession session, string name, JObject json) {
            switch (name) {
                case "Input.dragIntercepted":
                    DragIntercepted_Parameters dragIntercepted_Parameters_value = json.ToObject<DragIntercepted_Parameters>();
                    // When ToObject yields null, break leaves the switch and the method ends. No
                    // event is raised, and the payload is not forwarded to UnknownEventEncountered
                    // either.
                    if (dragIntercepted_Parameters_value != null) { DragIntercepted?.Invoke(session, dragIntercepted_Parameters_value); return; } else { break; }

                default:
                    // Unrecognized Input event names reach subscribers unchanged, with their name
                    // and JSON.
                    UnknownEventEncountered?.Invoke(session, name, json);
                    return;
            }
        }
    }

    /// <summary>
    /// Payload of the Input.dragIntercepted event, built by EventDispatcher_Impl.
    /// </summary>
    public class DragIntercepted_Parameters
    {
		/// <summary>
		/// The payload is read with Newtonsoft's ToObject, which does not use this System.Text.Json
		/// attribute. The "data" property still binds to Data because Newtonsoft matches property
		/// names case-insensitively.
		/// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("data")]
        public DragData Data { get; set; } = new DragData();
    }
}
