/*
 * Defines the JSON shapes used to start two kinds of browser driver and to ask the DevTools path
 * to set an element attribute. The two init-argument classes are plain records: their
 * parameterless constructors chain to the full constructor, so every field starts as an empty
 * string, false or a frame id of 0.0. The set-attribute request passes its message id, no metadata
 * flags and a 60000 timeout to BaseRequest, and its full constructor then overwrites the tab,
 * frame, timeout and payload fields. The matching response reports success and returns the element
 * id.
 */
#pragma warning disable CS1591, CS1573, CS0168, CS0219, CS8618
namespace UiPath.Code.Shared.BrowserRequests
{
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonPackSerializer]
    internal class BrowserDriver_Embedded_InitArgs
    {
        [System.Text.Json.Serialization.JsonPropertyName("webAppHookType")]
        public string WebAppHookType { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("isSingleFrameMode")]
        public bool IsSingleFrameMode { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("isTracingEnabled")]
        public bool IsTracingEnabled { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("enableLoggingForFileOutput")]
        public bool EnableLoggingForFileOutput { get; set; }

        /// <summary>
        /// Kept as a string in C# and mapped to std::string in C++, so the options go over the wire
        /// as one text value and not as a nested object.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("useHtmlNativeProxyOptions")]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::string")]
        public string UseHtmlNativeProxyOptions { get; set; }

        /// <summary>
        /// Frame ids are doubles here, matching the double TabId and FrameId that requests carry in
        /// BaseRequest.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("currentFrameId")]
        public double CurrentFrameId { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("pageWorldCode")]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::string")]
        public string PageWorldCode { get; set; }

        /// <summary>
        /// Chains to the full constructor so no field is left null: strings become "", flags false
        /// and the frame id 0.0.
        /// </summary>
        public BrowserDriver_Embedded_InitArgs() : this("", false, false, false, "", 0.0d, "") {}
        public BrowserDriver_Embedded_InitArgs(string hookType, bool isSingleFrameMode, bool isTracingEnabled, bool enableLoggingForFileOutput, string useHtmlNativeProxyOptions, double currentFrameId, string pageWorldCode)
        {
            this.WebAppHookType = hookType;
            this.IsSingleFrameMode = isSingleFrameMode;
            this.IsTracingEnabled = isTracingEnabled;
            this.EnableLoggingForFileOutput = enableLoggingForFileOutput;
            this.UseHtmlNativeProxyOptions = useHtmlNativeProxyOptions;
            this.CurrentFrameId = currentFrameId;
            this.PageWorldCode = pageWorldCode;
        }
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    internal class BrowserDriver_Devtools_InitArgs
    {
        [System.Text.Json.Serialization.JsonPropertyName("isTracingEnabled")]
        public bool IsTracingEnabled { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("enableLoggingForFileOutput")]
        public bool EnableLoggingForFileOutput { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("useHtmlNativeProxyOptions")]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::string")]
        public string UseHtmlNativeProxyOptions { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("currentFrameId")]
        public double CurrentFrameId { get; set; }

        /// <summary>
        /// Same pattern as the embedded args, with only the four fields this driver kind takes.
        /// </summary>
        public BrowserDriver_Devtools_InitArgs() : this(false, false, "", 0.0d) {}
        public BrowserDriver_Devtools_InitArgs(bool isTracingEnabled, bool enableLoggingForFileOutput, string useHtmlNativeProxyOptions, double currentFrameId)
        {
            this.IsTracingEnabled = isTracingEnabled;
            this.EnableLoggingForFileOutput = enableLoggingForFileOutput;
            this.UseHtmlNativeProxyOptions = useHtmlNativeProxyOptions;
            this.CurrentFrameId = currentFrameId;
        }
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    internal class Devtools_SetElementAttributeRequest : BaseRequest
    {
        /// <summary>
        /// These constants hold the same message id, flags and timeout that the parameterless
        /// constructor hands to BaseRequest, so a change to one must be made in both places.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.Devtools_SetElementAttribute;

        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;

        private const System.UInt64 s_Timeout = (System.UInt64)60000UL;

        [System.Text.Json.Serialization.JsonPropertyName("command")]
        public UiPath.Code.Shared.BrowserRequests.DevtoolsCommand Command { get; private set; }

        /// <summary>
        /// Starts as an empty string, so a request built with the parameterless constructor writes
        /// "" for this key and not null. ElementCustomId has no initializer and stays null until it
        /// is set.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("keyNameInWindow")]
        public string KeyNameInWindow { get; private set; } = string.Empty;

        [System.Text.Json.Serialization.JsonPropertyName("elementCustomId")]
        public string ElementCustomId { get; private set; }

        /// <summary>
        /// Fixes the message id and flags for this request. The 60000 timeout is only a default,
        /// and the full constructor overwrites it.
        /// </summary>
        public Devtools_SetElementAttributeRequest() : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.Devtools_SetElementAttribute, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, (System.UInt64)60000U) {}
        /// <summary>
        /// Calling this() first sets the message id and flags, and the assignments below then
        /// replace the defaults. For example, timeoutMili 5000 leaves Timeout at 5000, not 60000.
        /// </summary>
        public Devtools_SetElementAttributeRequest(double tabId, double frameId, System.UInt64 timeoutMili, UiPath.Code.Shared.BrowserRequests.DevtoolsCommand command, string keyNameInWindow, string elementCustomId) : this()
        {
            this.TabId = tabId;
            this.FrameId = frameId;
            this.Timeout = timeoutMili;
            this.Command = command;
            this.KeyNameInWindow = keyNameInWindow;
            this.ElementCustomId = elementCustomId;
        }
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    internal class Devtools_SetElementAttributeResponse : BaseResponse
    {
        /// <summary>
        /// Succeeded is a plain bool, so a response with no "succeeded" key reads as false.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("succeeded")]
        public bool Succeeded { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("elementCustomId")]
        public string ElementCustomId { get; set; }

        public Devtools_SetElementAttributeResponse() {}
    }
}
