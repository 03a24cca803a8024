namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EmulationDomain
{

    using __DOMDomain = UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain; // Anchor

    using __PageDomain = UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain; // Anchor

    using __Private = UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private; // Anchor




    /// <summary>
    /// This domain emulates different environments for the page.
    /// </summary>
    public class Emulation
    {
        public Emulation(ISession session)
        {
            Session = session;
            // The handler is registered once, against the session passed in here. Assigning
            // Session later changes where commands are sent, but events still arrive from this
            // original session.
            Session.AddDomainEventHandler("Emulation", EventDispatcher);
        }

        /// <summary>
        /// The session object that this domain is using
        /// </summary>
        public ISession Session { get; set; }

        #region Commands
        /// <summary>
        /// These hold the accepted wire values for the configuration argument of
        /// SetEmitTouchEventsForMouse. They are public mutable instance fields, so they are
        /// compared and sent by their current value.
        /// </summary>
        public string SetEmitTouchEventsForMouse_Configuration_Mobile = "mobile";
        public string SetEmitTouchEventsForMouse_Configuration_Desktop = "desktop";
        /// <summary>
        /// These are the accepted wire values for SetEmulatedVisionDeficiency's type argument.
        /// "none" is the value that removes an active deficiency.
        /// </summary>
        public string SetEmulatedVisionDeficiency_Type_None = "none";
        public string SetEmulatedVisionDeficiency_Type_BlurredVision = "blurredVision";
        public string SetEmulatedVisionDeficiency_Type_ReducedContrast = "reducedContrast";
        public string SetEmulatedVisionDeficiency_Type_Achromatopsia = "achromatopsia";
        public string SetEmulatedVisionDeficiency_Type_Deuteranopia = "deuteranopia";
        public string SetEmulatedVisionDeficiency_Type_Protanopia = "protanopia";
        public string SetEmulatedVisionDeficiency_Type_Tritanopia = "tritanopia";

        ///<summary>
        /// Tells whether emulation is supported.
        ///</summary>
        [System.Obsolete("This command is obsolete")]
        public async System.Threading.Tasks.Task<CanEmulate_Response> CanEmulate(SendOptions sendOptions = null)
        {
            // A command with no parameters is still sent with an empty JSON object, not with null.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();

            // Call the command {Emulation.canEmulate} - Tells whether emulation is supported.
            var __result = await Session.Send("Emulation.canEmulate", __inObject, sendOptions);

            // If result object is null, throw exception
            if (__result is null)
                throw new global::System.Exception("Something went wrong");

            // Convert result from JSON to the needed object
            var __rc = __result.ToObject<CanEmulate_Response>();

            // If conversion had failed, throw exception
            if (__rc is null)
                throw new global::System.Exception("Something went wrong");

            // Everything looks OK, return the result
            return __rc;
        }

        ///<summary>
        /// Clears the overriden device metrics.
        ///</summary>
        public async System.Threading.Tasks.Task ClearDeviceMetricsOverride(SendOptions sendOptions = null)
        {
            // Void commands ignore whatever Session.Send returns. A failure surfaces only if Send
            // itself throws.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();

            // Call the command {Emulation.clearDeviceMetricsOverride} - Clears the overriden device metrics.
            var __result = await Session.Send("Emulation.clearDeviceMetricsOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Clears the overriden Geolocation Position and Error.
        ///</summary>
        public async System.Threading.Tasks.Task ClearGeolocationOverride(SendOptions sendOptions = null)
        {
            // Clears both the position and the error override set by SetGeolocationOverride.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();

            // Call the command {Emulation.clearGeolocationOverride} - Clears the overriden Geolocation Position and Error.
            var __result = await Session.Send("Emulation.clearGeolocationOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Requests that page scale factor is reset to initial values.
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task ResetPageScaleFactor(SendOptions sendOptions = null)
        {
            // This takes no arguments. It asks the browser to reset the page scale, with no return
            // value.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();

            // Call the command {Emulation.resetPageScaleFactor} - Requests that page scale factor is reset to initial values.
            var __result = await Session.Send("Emulation.resetPageScaleFactor", __inObject, sendOptions);
        }

        ///<summary>
        /// Enables or disables simulating a focused and active page.
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetFocusEmulationEnabled(bool enabled, SendOptions sendOptions = null)
        {
            // The flag is always sent, so false actively turns focus emulation off.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            __inObject.Add("enabled", __Private.PJson.Adapt(enabled));

            // Call the command {Emulation.setFocusEmulationEnabled} - Enables or disables simulating a focused and active page.
            var __result = await Session.Send("Emulation.setFocusEmulationEnabled", __inObject, sendOptions);
        }

        ///<summary>
        /// Automatically render all web contents using a dark theme.
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetAutoDarkModeOverride(bool? enabled = null, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // A null enabled leaves the key out of the message entirely, so the browser applies
            // its own default. False is sent explicitly as false.
            if (enabled != null)
                __inObject.Add("enabled", __Private.PJson.Adapt(enabled.Value));

            // Call the command {Emulation.setAutoDarkModeOverride} - Automatically render all web contents using a dark theme.
            var __result = await Session.Send("Emulation.setAutoDarkModeOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Enables CPU throttling to emulate slow CPUs.
        ///</summary>
        public async System.Threading.Tasks.Task SetCPUThrottlingRate(double rate, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The rate is sent without a range check. What the browser does with values such as 1
            // or 0 is up to the browser.
            __inObject.Add("rate", __Private.PJson.Adapt(rate));

            // Call the command {Emulation.setCPUThrottlingRate} - Enables CPU throttling to emulate slow CPUs.
            var __result = await Session.Send("Emulation.setCPUThrottlingRate", __inObject, sendOptions);
        }

        ///<summary>
        /// Sets or clears an override of the default background color of the frame. This override is used
        ///if the content does not specify one.
        ///</summary>
        public async System.Threading.Tasks.Task SetDefaultBackgroundColorOverride(__DOMDomain.RGBA color = null, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // Passing no color leaves out the "color" key, and per the summary that clears the
            // override instead of setting one.
            if (!(color is null))
                __inObject.Add("color", __Private.PJson.Adapt(color));

            // Call the command {Emulation.setDefaultBackgroundColorOverride} - Sets or clears an override of the default background color of the frame. This override is used 
            var __result = await Session.Send("Emulation.setDefaultBackgroundColorOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Overrides safe-area-inset value
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetSafeAreaInsetsOverride(SafeAreaInsets insets, SendOptions sendOptions = null)
        {
            // The insets object is sent as a single nested object.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // Required object arguments are always added, even when null. Only parameters declared
            // optional are skipped when null.
            __inObject.Add("insets", __Private.PJson.Adapt(insets));

            // Call the command {Emulation.setSafeAreaInsetsOverride} - Overrides safe-area-inset value
            var __result = await Session.Send("Emulation.setSafeAreaInsetsOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Overrides the values of device screen dimensions (window.screen.width, window.screen.height,
        ///window.innerWidth, window.innerHeight, and "device-width"/"device-height"-related CSS media
        ///query results).
        ///</summary>
        public async System.Threading.Tasks.Task SetDeviceMetricsOverride(int width, int height, double deviceScaleFactor, bool mobile, double? scale = null, int? screenWidth = null, int? screenHeight = null, int? positionX = null, int? positionY = null, bool? dontSetVisibleSize = null, ScreenOrientation screenOrientation = null, __PageDomain.Viewport viewport = null, DisplayFeature displayFeature = null, DevicePosture devicePosture = null, SendOptions sendOptions = null)
        {
            // The parameter object is built fresh on every call, so nothing carries over between
            // calls.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The four leading values are always sent. Each later argument is added only when
            // supplied, so a null means "not specified" rather than zero or false.
            __inObject.Add("width", __Private.PJson.Adapt(width));
            __inObject.Add("height", __Private.PJson.Adapt(height));
            __inObject.Add("deviceScaleFactor", __Private.PJson.Adapt(deviceScaleFactor));
            __inObject.Add("mobile", __Private.PJson.Adapt(mobile));
            // Nullable value types are unwrapped with .Value only after the null check. A caller
            // passing 0 or false still sends that key explicitly.
            if (scale != null)
                __inObject.Add("scale", __Private.PJson.Adapt(scale.Value));
            if (screenWidth != null)
                __inObject.Add("screenWidth", __Private.PJson.Adapt(screenWidth.Value));
            if (screenHeight != null)
                __inObject.Add("screenHeight", __Private.PJson.Adapt(screenHeight.Value));
            if (positionX != null)
                __inObject.Add("positionX", __Private.PJson.Adapt(positionX.Value));
            if (positionY != null)
                __inObject.Add("positionY", __Private.PJson.Adapt(positionY.Value));
            if (dontSetVisibleSize != null)
                __inObject.Add("dontSetVisibleSize", __Private.PJson.Adapt(dontSetVisibleSize.Value));
            // Reference-typed optional arguments use an is-null check, so they are skipped only
            // when null and never because of a default value.
            if (!(screenOrientation is null))
                __inObject.Add("screenOrientation", __Private.PJson.Adapt(screenOrientation));
            if (!(viewport is null))
                __inObject.Add("viewport", __Private.PJson.Adapt(viewport));
            if (!(displayFeature is null))
                __inObject.Add("displayFeature", __Private.PJson.Adapt(displayFeature));
            if (!(devicePosture is null))
                __inObject.Add("devicePosture", __Private.PJson.Adapt(devicePosture));

            // Call the command {Emulation.setDeviceMetricsOverride} - Overrides the values of device screen dimensions (window.screen.width, window.screen.height, 
            var __result = await Session.Send("Emulation.setDeviceMetricsOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Start reporting the given posture value to the Device Posture API.
        /// This override can also be set in setDeviceMetricsOverride().
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetDevicePostureOverride(DevicePosture posture, SendOptions sendOptions = null)
        {
            // The posture object is always sent, even when null.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The same posture can also be applied through setDeviceMetricsOverride. Either way,
            // ClearDevicePostureOverride removes it.
            __inObject.Add("posture", __Private.PJson.Adapt(posture));

            // Call the command {Emulation.setDevicePostureOverride} - Start reporting the given posture value to the Device Posture API.
            var __result = await Session.Send("Emulation.setDevicePostureOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Clears a device posture override set with either setDeviceMetricsOverride()
        ///or setDevicePostureOverride() and starts using posture information from the
        ///platform again.
        ///Does nothing if no override is set.
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task ClearDevicePostureOverride(SendOptions sendOptions = null)
        {
            // Per the summary, this does nothing if no posture override is set, so calling it
            // repeatedly is harmless.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();

            // Call the command {Emulation.clearDevicePostureOverride} - Clears a device posture override set with either setDeviceMetricsOverride() 
            var __result = await Session.Send("Emulation.clearDevicePostureOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Start using the given display features to pupulate the Viewport Segments API.
        /// This override can also be set in setDeviceMetricsOverride().
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetDisplayFeaturesOverride(System.Collections.Generic.List<DisplayFeature> features, SendOptions sendOptions = null)
        {
            // The features list is always sent, even when null, since it is not optional.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The whole list is sent as one array. An empty list is still sent, unlike a skipped
            // optional argument.
            __inObject.Add("features", __Private.PJson.Adapt(features));

            // Call the command {Emulation.setDisplayFeaturesOverride} - Start using the given display features to pupulate the Viewport Segments API. 
            var __result = await Session.Send("Emulation.setDisplayFeaturesOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Clears the display features override set with either setDeviceMetricsOverride()
        ///or setDisplayFeaturesOverride() and starts using display features from the
        ///platform again.
        ///Does nothing if no override is set.
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task ClearDisplayFeaturesOverride(SendOptions sendOptions = null)
        {
            // Per the summary, this also does nothing when no display features override is active.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();

            // Call the command {Emulation.clearDisplayFeaturesOverride} - Clears the display features override set with either setDeviceMetricsOverride() 
            var __result = await Session.Send("Emulation.clearDisplayFeaturesOverride", __inObject, sendOptions);
        }

        /// <summary>
        /// Experimental commands are marked only by the attribute. They are sent exactly like
        /// stable ones.
        /// </summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetScrollbarsHidden(bool hidden, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The flag is always sent, so false shows scrollbars again.
            __inObject.Add("hidden", __Private.PJson.Adapt(hidden));

            // Call the command {Emulation.setScrollbarsHidden}
            var __result = await Session.Send("Emulation.setScrollbarsHidden", __inObject, sendOptions);
        }

        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetDocumentCookieDisabled(bool disabled, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The flag is always sent, so false turns document cookie access back on.
            __inObject.Add("disabled", __Private.PJson.Adapt(disabled));

            // Call the command {Emulation.setDocumentCookieDisabled}
            var __result = await Session.Send("Emulation.setDocumentCookieDisabled", __inObject, sendOptions);
        }

        /// <summary>
        /// Touch emission is toggled by enabled. The configuration is optional.
        /// </summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetEmitTouchEventsForMouse(bool enabled, string configuration = null, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            __inObject.Add("enabled", __Private.PJson.Adapt(enabled));
            // A null configuration is omitted. A non-null value should be one of the
            // SetEmitTouchEventsForMouse_Configuration_* strings, and it is sent unchanged without
            // any check.
            if (!(configuration is null))
                __inObject.Add("configuration", __Private.PJson.Adapt(configuration));

            // Call the command {Emulation.setEmitTouchEventsForMouse}
            var __result = await Session.Send("Emulation.setEmitTouchEventsForMouse", __inObject, sendOptions);
        }

        ///<summary>
        /// Emulates the given media type or media feature for CSS media queries.
        ///</summary>
        public async System.Threading.Tasks.Task SetEmulatedMedia(string media = null, System.Collections.Generic.List<MediaFeature> features = null, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // Both arguments are optional and are sent only when non-null. Calling this with
            // neither sends an empty object.
            if (!(media is null))
                __inObject.Add("media", __Private.PJson.Adapt(media));
            if (!(features is null))
                __inObject.Add("features", __Private.PJson.Adapt(features));

            // Call the command {Emulation.setEmulatedMedia} - Emulates the given media type or media feature for CSS media queries.
            var __result = await Session.Send("Emulation.setEmulatedMedia", __inObject, sendOptions);
        }

        ///<summary>
        /// Emulates the given vision deficiency.
        ///</summary>
        public async System.Threading.Tasks.Task SetEmulatedVisionDeficiency(string type, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The type is passed through unchecked. It should match one of the
            // SetEmulatedVisionDeficiency_Type_* values.
            __inObject.Add("type", __Private.PJson.Adapt(type));

            // Call the command {Emulation.setEmulatedVisionDeficiency} - Emulates the given vision deficiency.
            var __result = await Session.Send("Emulation.setEmulatedVisionDeficiency", __inObject, sendOptions);
        }

        ///<summary>
        /// Overrides the Geolocation Position or Error. Omitting any of the parameters emulates position
        ///unavailable.
        ///</summary>
        public async System.Threading.Tasks.Task SetGeolocationOverride(double? latitude = null, double? longitude = null, double? accuracy = null, double? altitude = null, double? altitudeAccuracy = null, double? heading = null, double? speed = null, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // Each coordinate is added only when it has a value. Per the summary, leaving out any
            // of the parameters makes the page see "position unavailable" rather than a partial
            // fix.
            if (latitude != null)
                __inObject.Add("latitude", __Private.PJson.Adapt(latitude.Value));
            if (longitude != null)
                __inObject.Add("longitude", __Private.PJson.Adapt(longitude.Value));
            if (accuracy != null)
                __inObject.Add("accuracy", __Private.PJson.Adapt(accuracy.Value));
            if (altitude != null)
                __inObject.Add("altitude", __Private.PJson.Adapt(altitude.Value));
            if (altitudeAccuracy != null)
                __inObject.Add("altitudeAccuracy", __Private.PJson.Adapt(altitudeAccuracy.Value));
            if (heading != null)
                __inObject.Add("heading", __Private.PJson.Adapt(heading.Value));
            if (speed != null)
                __inObject.Add("speed", __Private.PJson.Adapt(speed.Value));

            // Call the command {Emulation.setGeolocationOverride} - Overrides the Geolocation Position or Error. Omitting any of the parameters emulates position 
            var __result = await Session.Send("Emulation.setGeolocationOverride", __inObject, sendOptions);
        }

        /// <summary>
        /// The sensor type is always sent, and the reply must convert to
        /// GetOverriddenSensorInformation_Response or the call throws.
        /// </summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task<GetOverriddenSensorInformation_Response> GetOverriddenSensorInformation(string type, SendOptions sendOptions = null)
        {
            // Commands that return data throw a generic exception when the reply is null or fails
            // to convert to the response type. They never return null.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            __inObject.Add("type", __Private.PJson.Adapt(type));

            // Call the command {Emulation.getOverriddenSensorInformation}
            var __result = await Session.Send("Emulation.getOverriddenSensorInformation", __inObject, sendOptions);

            // If result object is null, throw exception
            if (__result is null)
                throw new global::System.Exception("Something went wrong");

            // Convert result from JSON to the needed object
            var __rc = __result.ToObject<GetOverriddenSensorInformation_Response>();

            // If conversion had failed, throw exception
            if (__rc is null)
                throw new global::System.Exception("Something went wrong");

            // Everything looks OK, return the result
            return __rc;
        }

        /// <summary>
        /// Enabled and type are always sent. The metadata object is included only when non-null.
        /// </summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetSensorOverrideEnabled(bool enabled, string type, SensorMetadata metadata = null, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            __inObject.Add("enabled", __Private.PJson.Adapt(enabled));
            // The sensor type is sent as given. Enabling an override here comes before
            // SetSensorOverrideReadings for the same type, as its summary requires.
            __inObject.Add("type", __Private.PJson.Adapt(type));
            if (!(metadata is null))
                __inObject.Add("metadata", __Private.PJson.Adapt(metadata));

            // Call the command {Emulation.setSensorOverrideEnabled}
            var __result = await Session.Send("Emulation.setSensorOverrideEnabled", __inObject, sendOptions);
        }

        ///<summary>
        /// Updates the sensor readings reported by a sensor type previously overriden
        ///by setSensorOverrideEnabled.
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetSensorOverrideReadings(string type, SensorReading reading, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // Both fields are required, and the readings apply only to a type previously
            // overridden through SetSensorOverrideEnabled.
            __inObject.Add("type", __Private.PJson.Adapt(type));
            __inObject.Add("reading", __Private.PJson.Adapt(reading));

            // Call the command {Emulation.setSensorOverrideReadings} - Updates the sensor readings reported by a sensor type previously overriden 
            var __result = await Session.Send("Emulation.setSensorOverrideReadings", __inObject, sendOptions);
        }

        /// <summary>
        /// Mirrors SetSensorOverrideEnabled, but for pressure sources.
        /// </summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetPressureSourceOverrideEnabled(bool enabled, string source, PressureMetadata metadata = null, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            __inObject.Add("enabled", __Private.PJson.Adapt(enabled));
            // Metadata is optional and omitted when null. Source and enabled are always sent.
            __inObject.Add("source", __Private.PJson.Adapt(source));
            if (!(metadata is null))
                __inObject.Add("metadata", __Private.PJson.Adapt(metadata));

            // Call the command {Emulation.setPressureSourceOverrideEnabled}
            var __result = await Session.Send("Emulation.setPressureSourceOverrideEnabled", __inObject, sendOptions);
        }

        ///<summary>
        /// Synthetic pressure events are a special case of pressure override
        /// which will generate a synthetic pressure event rather than being returned
        /// on pressureStateChanged events.
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetPressureStateOverride(string source, string state, SendOptions sendOptions = null)
        {
            // Source and state are both required for a synthetic pressure state.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // Source and state are sent as plain strings with no validation against a fixed set.
            __inObject.Add("source", __Private.PJson.Adapt(source));
            __inObject.Add("state", __Private.PJson.Adapt(state));

            // Call the command {Emulation.setPressureStateOverride}
            var __result = await Session.Send("Emulation.setPressureStateOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Overrides value returned by the javascript idle detector and emits a synthetic idle state change.
        ///</summary>
        public async System.Threading.Tasks.Task SetIdleOverride(bool isUserActive, bool isScreenUnlocked, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // Both flags are always sent together. There is no way to override only one of them.
            __inObject.Add("isUserActive", __Private.PJson.Adapt(isUserActive));
            __inObject.Add("isScreenUnlocked", __Private.PJson.Adapt(isScreenUnlocked));

            // Call the command {Emulation.setIdleOverride} - Overrides value returned by the javascript idle detector and emits a synthetic idle state change.
            var __result = await Session.Send("Emulation.setIdleOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Clears idle state override.
        ///</summary>
        public async System.Threading.Tasks.Task ClearIdleOverride(SendOptions sendOptions = null)
        {
            // Undoes SetIdleOverride. Any later idle state then comes from the real system again.
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();

            // Call the command {Emulation.clearIdleOverride} - Clears idle state override.
            var __result = await Session.Send("Emulation.clearIdleOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Overrides the navigator platform.
        ///</summary>
        [System.Obsolete("This command is obsolete")]
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetNavigatorOverrides(string platform, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The platform is always sent, even when null, because this parameter is not optional.
            __inObject.Add("platform", __Private.PJson.Adapt(platform));

            // Call the command {Emulation.setNavigatorOverrides} - Overrides the navigator platform.
            var __result = await Session.Send("Emulation.setNavigatorOverrides", __inObject, sendOptions);
        }

        ///<summary>
        /// Sets a specified page scale factor.
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetPageScaleFactor(double pageScaleFactor, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The factor is always sent and is not range-checked.
            __inObject.Add("pageScaleFactor", __Private.PJson.Adapt(pageScaleFactor));

            // Call the command {Emulation.setPageScaleFactor} - Sets a specified page scale factor.
            var __result = await Session.Send("Emulation.setPageScaleFactor", __inObject, sendOptions);
        }

        ///<summary>
        /// Switches script execution in the page.
        ///</summary>
        public async System.Threading.Tasks.Task SetScriptExecutionDisabled(bool value, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // A value of true disables scripts. The flag is always sent, so false turns them back
            // on.
            __inObject.Add("value", __Private.PJson.Adapt(value));

            // Call the command {Emulation.setScriptExecutionDisabled} - Switches script execution in the page.
            var __result = await Session.Send("Emulation.setScriptExecutionDisabled", __inObject, sendOptions);
        }

        ///<summary>
        /// Enables touch on platforms which do not support them.
        ///</summary>
        public async System.Threading.Tasks.Task SetTouchEmulationEnabled(bool enabled, int? maxTouchPoints = null, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // maxTouchPoints is sent only when given, so disabling touch usually needs just the
            // flag.
            __inObject.Add("enabled", __Private.PJson.Adapt(enabled));
            if (maxTouchPoints != null)
                __inObject.Add("maxTouchPoints", __Private.PJson.Adapt(maxTouchPoints.Value));

            // Call the command {Emulation.setTouchEmulationEnabled} - Enables touch on platforms which do not support them.
            var __result = await Session.Send("Emulation.setTouchEmulationEnabled", __inObject, sendOptions);
        }

        ///<summary>
        /// Turns on virtual time for all frames (replacing real-time with a synthetic time source) and sets
        ///the current virtual time policy.  Note this supersedes any previous time budget.
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task<SetVirtualTimePolicy_Response> SetVirtualTimePolicy(string policy, double? budget = null, int? maxVirtualTimeTaskStarvationCount = null, double? initialVirtualTime = null, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The policy is always sent. Budget, starvation count and initial time are each
            // omitted when null. Per the summary, any call replaces a previous budget.
            __inObject.Add("policy", __Private.PJson.Adapt(policy));
            // The budget is the amount of virtual time after which the browser raises
            // virtualTimeBudgetExpired, handled in EventDispatcher_Impl.
            if (budget != null)
                __inObject.Add("budget", __Private.PJson.Adapt(budget.Value));
            if (maxVirtualTimeTaskStarvationCount != null)
                __inObject.Add("maxVirtualTimeTaskStarvationCount", __Private.PJson.Adapt(maxVirtualTimeTaskStarvationCount.Value));
            if (initialVirtualTime != null)
                __inObject.Add("initialVirtualTime", __Private.PJson.Adapt(initialVirtualTime.Value));

            // Call the command {Emulation.setVirtualTimePolicy} - Turns on virtual time for all frames (replacing real-time with a synthetic time source) and sets 
            var __result = await Session.Send("Emulation.setVirtualTimePolicy", __inObject, sendOptions);

            // If result object is null, throw exception
            if (__result is null)
                throw new global::System.Exception("Something went wrong");

            // Convert result from JSON to the needed object
            var __rc = __result.ToObject<SetVirtualTimePolicy_Response>();

            // If conversion had failed, throw exception
            if (__rc is null)
                throw new global::System.Exception("Something went wrong");

            // Everything looks OK, return the result
            return __rc;
        }

        ///<summary>
        /// Overrides default host system locale with the specified one.
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetLocaleOverride(string locale = null, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // A null locale omits the key, which leaves the browser to decide whether that resets
            // the override.
            if (!(locale is null))
                __inObject.Add("locale", __Private.PJson.Adapt(locale));

            // Call the command {Emulation.setLocaleOverride} - Overrides default host system locale with the specified one.
            var __result = await Session.Send("Emulation.setLocaleOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Overrides default host system timezone with the specified one.
        ///</summary>
        public async System.Threading.Tasks.Task SetTimezoneOverride(string timezoneId, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The timezone id is always sent and is not validated on this side.
            __inObject.Add("timezoneId", __Private.PJson.Adapt(timezoneId));

            // Call the command {Emulation.setTimezoneOverride} - Overrides default host system timezone with the specified one.
            var __result = await Session.Send("Emulation.setTimezoneOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Resizes the frame/viewport of the page. Note that this does not affect the frame's container
        ///(e.g. browser window). Can be used to produce screenshots of the specified size. Not supported
        ///on Android.
        ///</summary>
        [System.Obsolete("This command is obsolete")]
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetVisibleSize(int width, int height, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // Width and height are sent as ints. The summary notes this does not resize the
            // containing browser window.
            __inObject.Add("width", __Private.PJson.Adapt(width));
            __inObject.Add("height", __Private.PJson.Adapt(height));

            // Call the command {Emulation.setVisibleSize} - Resizes the frame/viewport of the page. Note that this does not affect the frame's container 
            var __result = await Session.Send("Emulation.setVisibleSize", __inObject, sendOptions);
        }

        /// <summary>
        /// Image types are plain strings and are not checked against a known set.
        /// </summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetDisabledImageTypes(System.Collections.Generic.List<string> imageTypes, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The list of image types is always sent. An empty list is sent as an empty array.
            __inObject.Add("imageTypes", __Private.PJson.Adapt(imageTypes));

            // Call the command {Emulation.setDisabledImageTypes}
            var __result = await Session.Send("Emulation.setDisabledImageTypes", __inObject, sendOptions);
        }

        /// <summary>
        /// The argument is sent unchanged, with no check that it is positive.
        /// </summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetHardwareConcurrencyOverride(int hardwareConcurrency, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The value is passed as an int without a range check.
            __inObject.Add("hardwareConcurrency", __Private.PJson.Adapt(hardwareConcurrency));

            // Call the command {Emulation.setHardwareConcurrencyOverride}
            var __result = await Session.Send("Emulation.setHardwareConcurrencyOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Allows overriding user agent with the given string.
        ///</summary>
        public async System.Threading.Tasks.Task SetUserAgentOverride(string userAgent, string acceptLanguage = null, string platform = null, UserAgentMetadata userAgentMetadata = null, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // userAgent is required and always sent. The other three are each omitted when null,
            // so one call can change the string alone.
            __inObject.Add("userAgent", __Private.PJson.Adapt(userAgent));
            if (!(acceptLanguage is null))
                __inObject.Add("acceptLanguage", __Private.PJson.Adapt(acceptLanguage));
            if (!(platform is null))
                __inObject.Add("platform", __Private.PJson.Adapt(platform));
            if (!(userAgentMetadata is null))
                __inObject.Add("userAgentMetadata", __Private.PJson.Adapt(userAgentMetadata));

            // Call the command {Emulation.setUserAgentOverride} - Allows overriding user agent with the given string.
            var __result = await Session.Send("Emulation.setUserAgentOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Allows overriding the automation flag.
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetAutomationOverride(bool enabled, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The flag is always sent. False is sent explicitly and never omitted.
            __inObject.Add("enabled", __Private.PJson.Adapt(enabled));

            // Call the command {Emulation.setAutomationOverride} - Allows overriding the automation flag.
            var __result = await Session.Send("Emulation.setAutomationOverride", __inObject, sendOptions);
        }

        ///<summary>
        /// Supported by DevTools Frontend only, do not use.
        ///</summary>
        [__Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task SetSmallViewportHeightDifferenceOverride(int difference, SendOptions sendOptions = null)
        {
            global::Newtonsoft.Json.Linq.JObject __inObject = new global::Newtonsoft.Json.Linq.JObject();
            // The difference is always sent as an int. The summary restricts this command to the
            // DevTools frontend.
            __inObject.Add("difference", __Private.PJson.Adapt(difference));

            // Call the command {Emulation.setSmallViewportHeightDifferenceOverride} - Supported by DevTools Frontend only, do not use.
            var __result = await Session.Send("Emulation.setSmallViewportHeightDifferenceOverride", __inObject, sendOptions);
        }
        #endregion

        #region Events
        /// <summary>Notification sent after the virtual time budget for the current VirtualTimePolicy has run out.</summary>
        [__Private.Experimental("This event is experimental")]
        public event System.Action<ISession, VirtualTimeBudgetExpired_Parameters> VirtualTimeBudgetExpired;
        /// <summary>
        /// Subscribers get the full event name, such as "Emulation.someNewEvent", along with the
        /// untouched parameter object. This lets callers handle events that have no typed wrapper.
        /// </summary>
        public event System.Action<ISession, string, global::Newtonsoft.Json.Linq.JObject> UnknownEventEncountered;
        /// <summary>
        /// This is the only channel for failures raised while converting or dispatching events,
        /// since the dispatcher never throws.
        /// </summary>
        public event System.Action<ISession, System.Exception> EventExceptionEncountered;

        private void EventDispatcher(ISession session, string name, global::Newtonsoft.Json.Linq.JObject json)
        {
            // The handler receives every event name with the "Emulation" domain. This prefix check
            // makes sure only names in this domain reach the dispatcher, so other domains' events
            // are never reported as unknown here.
            if (!name.StartsWith("Emulation."))
                return;

            // Exceptions from JSON conversion or from a subscriber are caught here and never reach
            // the session's event loop. With no EventExceptionEncountered subscriber, they are
            // dropped without any trace.
            try
            {
                // Subscribers run synchronously on the caller's thread. A slow handler delays the
                // session's dispatch of any later events.
                EventDispatcher_Impl(session, name, json);
            }
            catch (System.Exception ex)
            {
                // This reports the session the event came from, which may differ from the current
                // Session property.
                EventExceptionEncountered?.Invoke(session, ex);
            }
        }



        /// <summary>
        /// Event names are matched with an exact, case-sensitive string comparison. Anything other
        /// than "Emulation.virtualTimeBudgetExpired" goes to UnknownEventEncountered with its raw
        /// JSON.
        /// </summary>
        private void EventDispatcher_Impl(ISession session, string name, global::Newtonsoft.Json.Linq.JObject json)
        {

            // Adding a handled event means adding another branch before the final else. Otherwise
            // the new event keeps going to UnknownEventEncountered.
            if ("Emulation.virtualTimeBudgetExpired" == name)
            {
                // Convert json to the native object
                var __params = json.ToObject<VirtualTimeBudgetExpired_Parameters>();
                // When the payload converts to null, neither VirtualTimeBudgetExpired nor
                // UnknownEventEncountered fires, so the event is silently consumed.
                if (!(__params is null))
                {
                    // Call the event subscribers
                    VirtualTimeBudgetExpired?.Invoke(session, __params);
                    // Returning here keeps a handled event from falling through to any later
                    // handling.
                    return;
                }
            }
            else
            {
                // The event is unknown, fire the message to trigger the UnknownEventEncountered subscribers
                UnknownEventEncountered?.Invoke(session, name, json);
            }
        }

        #endregion
    }
}
