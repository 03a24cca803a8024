using System.Text.Json.Serialization;
using UiPath.Code.Shared.Common;
using UiPath.Code.Shared.CommonDefines;
using UiPath.Code.Shared.InteropDefines;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RuntimeCore.UiElementRequests
{
    /// <summary>
    /// Parameters used to bring an element into view and click it.
    /// </summary>
    internal class ClickElementRequest
    {
        public RelativePoint RelativePoint { get; set; } = new RelativePoint();

        public CursorMotionSettings CursorMotionSettings { get; set; } = new CursorMotionSettings();

        public ClickOptions ClickOptions { get; set; } = new ClickOptions();

        public ulong ClickTimeoutMs { get; set; }

        public ulong ScrollTimeoutMs { get; set; }

        public ClickElementRequest()
        {
        }

        /// <summary>
        /// Parameters used to bring an element into view and click it.
        /// </summary>
        public ClickElementRequest(RelativePoint relativePoint, CursorMotionSettings cursorMotionSettings, ClickOptions clickOptions, ulong clickTimeoutMs, ulong scrollTimeoutMs)
        {
            RelativePoint = relativePoint;
            this.CursorMotionSettings = cursorMotionSettings;
            ClickOptions = clickOptions;
            ClickTimeoutMs = clickTimeoutMs;
            ScrollTimeoutMs = scrollTimeoutMs;
        }

        /// <summary>
        /// Parameters used to bring an element into view and click it.
        /// </summary>
        public ClickElementRequest(ClickElementRequest other)
        {
            RelativePoint = other.RelativePoint;
            this.CursorMotionSettings = other.CursorMotionSettings;
            ClickOptions = other.ClickOptions;
            ClickTimeoutMs = other.ClickTimeoutMs;
            ScrollTimeoutMs = other.ScrollTimeoutMs;
        }
    }

    /// <summary>
    /// Parameters used to click an element with a win32 click message.
    /// </summary>
    internal class ClickWin32MsgRequest
    {
        /// <summary>
        /// Parameters used to click an element with a win32 click message.
        /// </summary>
        public RelativePoint RelativePoint { get; set; } = new RelativePoint();

        /// <summary>
        /// Parameters used to click an element with a win32 click message.
        /// </summary>
        public ClickOptions ClickOptions { get; set; } = new ClickOptions();

        public ClickWin32MsgRequest()
        {
        }

        /// <summary>
        /// Parameters used to click an element with a win32 click message.
        /// </summary>
        public ClickWin32MsgRequest(RelativePoint relativePoint, ClickOptions clickOptions)
        {
            RelativePoint = relativePoint;
            ClickOptions = clickOptions;
        }
    }

    internal class MouseWheelElementRequest
    {
        public int Dx { get; set; }
        public int Dy { get; set; }

        public Direction Direction { get; set; }

        public int Distance { get; set; }

        public CursorMotionSettings CursorMotionSettings { get; set; } = new CursorMotionSettings();

        public int Timeout { get; set; }

        public MouseWheelElementRequest()
        {
        }

        public MouseWheelElementRequest(int dx, int dy, Direction direction, int distance, CursorMotionSettings cursorMotionSettings, int timeout)
        {
            Dx = dx;
            Dy = dy;
            Direction = direction;
            Distance = distance;
            this.CursorMotionSettings = cursorMotionSettings;
            Timeout = timeout;
        }

        public MouseWheelElementRequest(MouseWheelElementRequest other)
        {
            Dx = other.Dx;
            Dy = other.Dy;
            Direction = other.Direction;
            Distance = other.Distance;
            this.CursorMotionSettings = other.CursorMotionSettings;
            Timeout = other.Timeout;
        }
    }

    internal class CursorMotionSettings
    {
        [JsonPropertyName("MotionType")]
        public CursorMotionType MotionType { get; set; }

        [JsonPropertyName("DurationMs")]
        public int DurationMs { get; set; }

        public CursorMotionSettings()
        {

        }

        public CursorMotionSettings(CursorMotionType motionType, int durationMs)
        {
            MotionType = motionType;
            DurationMs = durationMs;
        }
    }

    /// <summary>
    /// Used to send and receive parameters related to 
    /// the text writing method of an UiElement.
    /// </summary>
    [CppAdditionalClassBody("\r\nElementWriteTextRequest(std::wstring in_text)\r\n    : ElementWriteTextRequest(std::move(in_text), InteropDefines::NativeInputOptions::None, /*ElementConstants.DefaultTimeoutMs*/ 60 * 1000)\r\n{}")]
    internal class ElementWriteTextRequest
    {
        /// <summary>
        /// Used to send and receive parameters related to 
        /// the text writing method of an UiElement.
        /// </summary>
        [JsonPropertyName("text")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string Text { get; set; } = string.Empty;

        /// <summary>
        /// Used to send and receive parameters related to 
        /// the text writing method of an UiElement.
        /// </summary>
        [JsonPropertyName("nativeInputOptions")]
        public NativeInputOptions NativeInputOptions { get; set; }

        [JsonPropertyName("timeoutMs")]
        public ulong TimeoutMs { get; set; }

        /// <summary>
        /// Used to send and receive parameters related to 
        /// the text writing method of an UiElement.
        /// </summary>
        public ElementWriteTextRequest()
        {
        }

        /// <summary>
        /// Used to send and receive parameters related to 
        /// the text writing method of an UiElement.
        /// </summary>
        public ElementWriteTextRequest(string text) : this(text, NativeInputOptions.None, 60000)
        {
        }

        public ElementWriteTextRequest(string text, NativeInputOptions nativeInputOptions, ulong timeoutMs)
        {
            Text = text;
            NativeInputOptions = nativeInputOptions;
            TimeoutMs = timeoutMs;
        }
    }


    /// <summary>
    /// Used to send and receive parameters related to 
    /// the send keys method of an UiElement.
    /// </summary>
    internal class ElementSendKeysRequest
    {
        /// <summary>
        /// Used to send and receive parameters related to 
        /// the send keys method of an UiElement.
        /// </summary>
        [JsonPropertyName("text")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string Text { get; set; } = string.Empty;

        /// <summary>
        /// Used to send and receive parameters realted to
        /// the send keys method of an UiElement
        /// </summary>
        [JsonPropertyName("delayBetweenKeysMs")]
        public int DelayBetweenKeysMs { get; set; }

        /// <summary>
        /// Used to send and receive parameters related to 
        /// the send keys method of an UiElement.
        /// </summary>
        [JsonPropertyName("timeoutMs")]
        public int TimeoutMs { get; set; }

        /// <summary>
        /// Whether or not repeat key presses are supported
        /// </summary>
        [JsonPropertyName("useDeadChars")]
        public bool UseDeadChars { get; set; }

        public ElementSendKeysRequest()
        {
        }

        /// <summary>
        /// Used to send and receive parameters related to 
        /// the send keys method of an UiElement.
        /// </summary>
        public ElementSendKeysRequest(string text, int delayBetweenKeysMs, int timeoutMs, bool useDeadChars)
        {
            Text = text;
            DelayBetweenKeysMs = delayBetweenKeysMs;
            TimeoutMs = timeoutMs;
            UseDeadChars = useDeadChars;
        }
    }


    /// <summary>
    /// Used as a result for an UiElement text writing method.
    /// </summary>
    internal class ElementWriteTextResponse
    {
        /// <summary>
        /// Used as a result for an UiElement text writing method.
        /// </summary>
        [JsonPropertyName("retCode")]
        [TypeMapping(GenLanguage.Cpp, "ReturnCode")]
        public GenericReturnCode RetCode { get; set; }

        /// <summary>
        /// Used as a result for an UiElement text writing method.
        /// </summary>
        [JsonPropertyName("parseErrorPosition")]
        public int ParseErrorPosition { get; set; }

        /// <summary>
        /// Used as a result for an UiElement text writing method.
        /// </summary>
        public ElementWriteTextResponse()
        {

        }

        /// <summary>
        /// Used as a result for an UiElement text writing method.
        /// </summary>
        public ElementWriteTextResponse(GenericReturnCode retCode, int parseErrorPosition)
        {
            RetCode = retCode;
            ParseErrorPosition = parseErrorPosition;
        }
    }


    internal class SelectItemsDataBase
    {
        [TypeMapping(GenLanguage.Cpp, "std::vector<std::wstring>")]
        public int items { get; set; }

        public bool resetCurrentSelection { get; set; }

        public bool nativeSelectionOnly { get; set; }

        public bool alterIfDisabled { get; set; }

        public bool firstMatchOnly { get; set; }

        public bool isSingleItemSelection { get; set; }
    }

    /// <summary>Represents a generic browser driver request</summary>
    internal class BrowserDriverExecutorRequest
    {
        [JsonPropertyName("requestId")]
        public UiBrowserDriverRequest RequestId { get; set; }

        [JsonPropertyName("inputJson")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string InputJson { get; set; }

        public BrowserDriverExecutorRequest()
            : this(UiBrowserDriverRequest.ToggleBlurEventsInTab, string.Empty)
        {
        }

        public BrowserDriverExecutorRequest(UiBrowserDriverRequest requestId, string inputJson)
        {
            RequestId = requestId;
            InputJson = inputJson;
        }
    }

    internal class BrowserDriverExecutorResponse
    {
        [JsonPropertyName("success")]
        public bool Success { get; set; }

        [JsonPropertyName("outputJson")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string OutputJson { get; set; }

        public BrowserDriverExecutorResponse()
            : this(false, string.Empty)
        {
        }

        public BrowserDriverExecutorResponse(bool success, string outputJson)
        {
            Success = success;
            OutputJson = outputJson;
        }
    }

    internal class InjectAndRunJsElementRequest
    {
        [JsonPropertyName("codeOrPath")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string CodeOrPath { get; set; } = string.Empty;

        [JsonPropertyName("inputText")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string InputText { get; set; } = string.Empty;

        [JsonPropertyName("world")]
        public InjectJsExecutionWorld World { get; set; }

        [JsonPropertyName("timeoutMs")]
        public uint TimeoutMs { get; set; }

        public InjectAndRunJsElementRequest() { }

        public InjectAndRunJsElementRequest(string codeOrPath, string inputText, InjectJsExecutionWorld world, uint timeoutMs)
        {
            CodeOrPath = codeOrPath;
            InputText = inputText;
            World = world;
            TimeoutMs = timeoutMs;
        }
    }

    [CppAdditionalClassBody("\r\nInjectAndRunJsElementResponse(InjectAndRunJsReturnCode in_returnCode)\r\n    : returnCode(in_returnCode)\r\n{}\r\n")]
    internal class InjectAndRunJsElementResponse
    {
        [JsonPropertyName("returnCode")]
        public InjectAndRunJsReturnCode ReturnCode { get; set; }

        [JsonPropertyName("scriptOutput")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string ScriptOutput { get; set; } = string.Empty;

        public InjectAndRunJsElementResponse() { }

        public InjectAndRunJsElementResponse(InjectAndRunJsReturnCode returnCode)
        {
            ReturnCode = returnCode;
        }

        public InjectAndRunJsElementResponse(InjectAndRunJsReturnCode returnCode, string scriptOutput)
        {
            ReturnCode = returnCode;
            ScriptOutput = scriptOutput;
        }
    }

    internal class FileCodeGenSettings : UiPath.CodeGenerator.Annotations.Common.FileCodeGenSettingsBase
    {
        public override UiPath.CodeGenerator.Annotations.Common.CppSettings? Cpp => new(@"Common/include/Generated/UiElementRequests.h")
        {
            AddArchiveOperatorForAllTypes = true,
            IncludeStatements = @"#include ""Generated/CommonDefines.h""
#include ""ReturnCodes.h""",
        };
    }
}
