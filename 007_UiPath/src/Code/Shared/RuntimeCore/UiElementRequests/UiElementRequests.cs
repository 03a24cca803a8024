/*
 * Defines request and response payloads for element actions: clicks, mouse wheel, text writing,
 * key sending, item selection, browser driver calls and JavaScript injection. JsonPropertyName
 * attributes fix the names these objects use when they pass through System.Text.Json. TypeMapping
 * and CppAdditionalClassBody shape the C++ classes generated from the same declarations. Each type
 * can be created without arguments, and most also have constructors that set their properties from
 * arguments.
 */
using UiPath.Code.Shared.CommonDefines;
using UiPath.Code.Shared.Common;
using UiPath.Code.Shared.InteropDefines;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.CodeGenerator;
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.RuntimeCore.UiElementRequests;

/// <summary>
/// The JSON names equal the property names, so renaming a property in C# leaves the serialized form
/// unchanged only while these attributes stay.
/// </summary>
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

internal class ClickElementRequest
{
    /// <summary>
    /// Each member starts as a new instance, so a default-built request has no null parts.
    /// </summary>
    public RelativePoint
    RelativePoint { get; set; } = new RelativePoint();

    public CursorMotionSettings
    CursorMotionSettings { get; set; } = new CursorMotionSettings();

    public ClickOptions
    ClickOptions { get; set; } = new ClickOptions();

    public ulong ClickTimeoutMs { get; set; }

    public ulong ScrollTimeoutMs { get; set; }

    public ClickElementRequest()
    {
    }

    public ClickElementRequest(RelativePoint relativePoint, CursorMotionSettings cursorMotionSettings, ClickOptions clickOptions, ulong clickTimeoutMs, ulong scrollTimeoutMs)
    {
        RelativePoint = relativePoint;
        CursorMotionSettings = cursorMotionSettings;
        ClickOptions = clickOptions;
        ClickTimeoutMs = clickTimeoutMs;
        ScrollTimeoutMs = scrollTimeoutMs;
    }

    /// <summary>
    /// Copies references rather than contents. CursorMotionSettings is a class, so the copy and
    /// other share one settings object, and a change to its MotionType or DurationMs shows in both.
    /// </summary>
    public ClickElementRequest(ClickElementRequest other)
    {
        RelativePoint = other.RelativePoint;
        CursorMotionSettings = other.CursorMotionSettings;
        ClickOptions = other.ClickOptions;
        ClickTimeoutMs = other.ClickTimeoutMs;
        ScrollTimeoutMs = other.ScrollTimeoutMs;
    }
}

internal class ClickWin32MsgRequest
{
    public RelativePoint
    RelativePoint { get; set; } = new RelativePoint();
    public ClickOptions
    ClickOptions { get; set; } = new ClickOptions();
    public ClickWin32MsgRequest()
    {
    }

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

    public CursorMotionSettings
    CursorMotionSettings { get; set; } = new CursorMotionSettings();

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
        CursorMotionSettings = cursorMotionSettings;
        Timeout = timeout;
    }

    /// <summary>
    /// As in the ClickElementRequest copy constructor, the CursorMotionSettings object is shared
    /// with other, not duplicated.
    /// </summary>
    public MouseWheelElementRequest(MouseWheelElementRequest other)
    {
        Dx = other.Dx;
        Dy = other.Dy;
        Direction = other.Direction;
        Distance = other.Distance;
        CursorMotionSettings = other.CursorMotionSettings;
        Timeout = other.Timeout;
    }
}

/// <summary>
/// Adds a one-argument constructor to the generated C++ class with the same defaults as the C#
/// ElementWriteTextRequest(string): NativeInputOptions None and 60 * 1000 = 60000 ms. The two are
/// written separately, so changing a default in one place leaves the other unchanged.
/// </summary>
[CppAdditionalClassBody("\r\nElementWriteTextRequest(std::wstring in_text)\r\n    : ElementWriteTextRequest(std::move(in_text), InteropDefines::NativeInputOptions::None, /*ElementConstants.DefaultTimeoutMs*/ 60 * 1000)\r\n{}")]
internal class ElementWriteTextRequest
{
    [JsonPropertyName("nativeInputOptions")]
    public NativeInputOptions NativeInputOptions { get; set; }

    [JsonPropertyName("timeoutMs")]
    public ulong TimeoutMs { get; set; }

    [JsonPropertyName("text")]
    [TypeMapping(GenLanguage.Cpp, @"std::wstring")]
    public string Text { get; set; } = string.Empty;

    public ElementWriteTextRequest()
    {
    }

    /// <summary>
    /// Chains to the full constructor. For example, new ElementWriteTextRequest("abc") yields Text
    /// "abc", NativeInputOptions.None and TimeoutMs 60000.
    /// </summary>
    public ElementWriteTextRequest(string text) :
        this(text, NativeInputOptions.None, 60 * 1000)
    {
    }

    public ElementWriteTextRequest(string text, NativeInputOptions nativeInputOptions, ulong timeoutMs)
    {
        Text = text;
        NativeInputOptions = nativeInputOptions;
        TimeoutMs = timeoutMs;
    }
}

internal class ElementSendKeysRequest
{
    [JsonPropertyName("delayBetweenKeysMs")]
    public int DelayBetweenKeysMs { get; set; }

    [JsonPropertyName("timeoutMs")]
    public int TimeoutMs { get; set; }

    [JsonPropertyName("useDeadChars")]
    public bool UseDeadChars { get; set; }

    [JsonPropertyName("text")]
    [TypeMapping(GenLanguage.Cpp, @"std::wstring")]
    public string Text { get; set; } = string.Empty;

    public ElementSendKeysRequest()
    {
    }

    public ElementSendKeysRequest(string text, int delayBetweenKeysMs, int timeoutMs, bool useDeadChars)
    {
        Text = text;
        DelayBetweenKeysMs = delayBetweenKeysMs;
        TimeoutMs = timeoutMs;
        UseDeadChars = useDeadChars;
    }
}

/// <summary>
/// RetCode is a GenericReturnCode in C# but is emitted as ReturnCode in C++. ParseErrorPosition
/// travels alongside it as a plain int.
/// </summary>
internal class ElementWriteTextResponse
{
    [JsonPropertyName("retCode")]
    [TypeMapping(GenLanguage.Cpp, @"ReturnCode")]
    public GenericReturnCode RetCode { get; set; }

    [JsonPropertyName("parseErrorPosition")]
    public int ParseErrorPosition { get; set; }

    public ElementWriteTextResponse()
    {
    }

    public ElementWriteTextResponse(GenericReturnCode retCode, int parseErrorPosition)
    {
        RetCode = retCode;
        ParseErrorPosition = parseErrorPosition;
    }
}

/// <summary>
/// items is declared int in C#, and the TypeMapping makes the C++ member a
/// std::vector&lt;std::wstring&gt;. None of these members carries a JsonPropertyName attribute.
/// </summary>
internal class SelectItemsDataBase
{
    [TypeMapping(GenLanguage.Cpp, @"std::vector<std::wstring>")]
    public int items { get; set; }

    public bool resetCurrentSelection { get; set; }

    public bool nativeSelectionOnly { get; set; }

    public bool alterIfDisabled { get; set; }

    public bool firstMatchOnly { get; set; }
    public bool isSingleItemSelection { get; set; }
}

internal class BrowserDriverExecutorRequest
{
    /// <summary>
    /// Chains to the two-argument constructor with ToggleBlurEventsInTab and an empty string. As a
    /// result InputJson, which has no initializer of its own, is set after default construction.
    /// </summary>
    public BrowserDriverExecutorRequest() :
        this(UiBrowserDriverRequest.ToggleBlurEventsInTab, string.Empty)
    {
    }

    public BrowserDriverExecutorRequest(UiBrowserDriverRequest requestId, string inputJson)
    {
        RequestId = requestId;
        InputJson = inputJson;
    }

    [JsonPropertyName("requestId")]
    public UiBrowserDriverRequest RequestId { get; set; }

    [JsonPropertyName("inputJson")]
    [TypeMapping(GenLanguage.Cpp, @"std::wstring")]
    public string InputJson { get; set; }
}

internal class BrowserDriverExecutorResponse
{
    /// <summary>
    /// Defaults to Success false with an empty OutputJson, again covering a string property that
    /// has no initializer.
    /// </summary>
    public BrowserDriverExecutorResponse() :
        this(false, string.Empty)
    {
    }

    public BrowserDriverExecutorResponse(bool success, string outputJson)
    {
        Success = success;
        OutputJson = outputJson;
    }

    [JsonPropertyName("success")]
    public bool Success { get; set; }

    [JsonPropertyName("outputJson")]
    [TypeMapping(GenLanguage.Cpp, @"std::wstring")]
    public string OutputJson { get; set; }
}

/// <summary>
/// Adds a C++ constructor that takes only the return code, matching the one-argument C#
/// constructor, which leaves ScriptOutput at its empty initial value.
/// </summary>
[CppAdditionalClassBody("\r\nInjectAndRunJsElementResponse(InjectAndRunJsReturnCode in_returnCode)\r\n    : returnCode(in_returnCode)\r\n{}\r\n")]
internal class InjectAndRunJsElementResponse
{
    public InjectAndRunJsElementResponse()
    {
    }

    public InjectAndRunJsElementResponse(InjectAndRunJsReturnCode returnCode)
    {
        ReturnCode = returnCode;
    }

    public InjectAndRunJsElementResponse(InjectAndRunJsReturnCode returnCode, string scriptOutput)
    {
        ReturnCode = returnCode;
        ScriptOutput = scriptOutput;
    }

    [JsonPropertyName("returnCode")]
    public InjectAndRunJsReturnCode ReturnCode { get; set; }

    [JsonPropertyName("scriptOutput")]
    [TypeMapping(GenLanguage.Cpp, @"std::wstring")]
    public string ScriptOutput { get; set; } = string.Empty;
}

internal class InjectAndRunJsElementRequest
{
    public InjectAndRunJsElementRequest()
    {
    }

    public InjectAndRunJsElementRequest(string codeOrPath, string inputText, InjectJsExecutionWorld world, uint timeoutMs)
    {
        CodeOrPath = codeOrPath;
        InputText = inputText;
        World = world;
        TimeoutMs = timeoutMs;
    }

    [JsonPropertyName("codeOrPath")]
    [TypeMapping(GenLanguage.Cpp, @"std::wstring")]
    public string CodeOrPath { get; set; } = string.Empty;

    [JsonPropertyName("inputText")]
    [TypeMapping(GenLanguage.Cpp, @"std::wstring")]
    public string InputText { get; set; } = string.Empty;

    [JsonPropertyName("world")]
    public InjectJsExecutionWorld World { get; set; }

    /// <summary>
    /// Declared uint here, while the write-text request uses ulong and the send-keys request uses
    /// int, so each request keeps its own timeout width.
    /// </summary>
    [JsonPropertyName("timeoutMs")]
    public uint TimeoutMs { get; set; }
}
