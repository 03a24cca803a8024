/*
 * Declares the data shapes for a browser element or for the native host behind it, and the
 * settings that turn them into a C++ header and a TypeScript file. FileCodeGenSettings names both
 * output paths and the include and import lines they need. For C++ it maps every C# string to
 * CComBSTR unless a property gives its own TypeMapping. Each data class sets its JSON keys through
 * System.Text.Json's JsonPropertyName, and maps some C++ types per property, such as DWORD for
 * process ids and HWND for window handles. A default-constructed instance of any class here holds
 * no null string.
 */
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.Common;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.BrowserHtmlElementData;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.BrowserHtmlElementData;

internal class FileCodeGenSettings : FileCodeGenSettingsBase
{
    /// <summary>
    /// The header includes the generated CommonDefines.h and BrowserDefines.h because the classes
    /// below use CommonDefines.ElementDataType and BrowserDefines.BrowserType. The
    /// string-to-CComBSTR mapping covers any string property without its own TypeMapping, such as
    /// NativeHostData.BrowserId or HtmlElementDataJson.ElementId.
    /// </summary>
    public override CppSettings Cpp => new CppSettings("Common/include/Generated/BrowserHtmlElementData.h")
    {
        IncludeStatements = "#include \"Generated/CommonDefines.h\"\r\n" +
                             "#include \"Generated/BrowserDefines.h\"",
        CustomTypeMappings = new Dictionary<System.Type, string>
        {
            { typeof(string), "CComBSTR" }
        }
    };

    /// <summary>
    /// The TypeScript output imports the same two definition modules for the same enum types, and
    /// unlike the C++ settings it gives no custom type mapping.
    /// </summary>
    public override TypeScriptSettings TypeScript => new TypeScriptSettings("UiPath/UiPathChrome/BrowserDriver/Source/Common/BrowserHtmlElementData.ts")
    {
        ImportStatements = "import { CommonDefines } from \"./CommonDefines\";\r\n" +
                           "import { BrowserDefines } from \"./BrowserDefines\";"
    };
}

[CppAddArchiveSerializer]
[CppAddJsonObjectSerializer]
class NativeHostData
{
    /// <summary>
    /// Chains to the full constructor with Chrome, zero for both process ids and the window, and an
    /// empty browser id, so a fresh instance serializes without nulls.
    /// </summary>
    public NativeHostData() : this(BrowserDefines.BrowserType.Chrome, 0, 0, 0, string.Empty) { }

    public NativeHostData(
        BrowserDefines.BrowserType browserType,
        int windowsNativeHostPid,
        int portableNativeHostPid,
        int browserWindow,
        string browserId)
    {
        BrowserType = browserType;
        WindowsNativeHostPid = windowsNativeHostPid;
        PortableNativeHostPid = portableNativeHostPid;
        BrowserWindow = browserWindow;
        BrowserId = browserId;
    }

    /// <summary>
    /// Keys in this class are camelCase, while the element-data classes below use PascalCase, so a
    /// reader on the other side must match each class's own spelling.
    /// </summary>
    [JsonPropertyName("browserType")]
    public BrowserDefines.BrowserType BrowserType { get; set; }

    [JsonPropertyName("windowsNativeHostPid")]
    [TypeMapping(GenLanguage.Cpp, "DWORD")]
    public int WindowsNativeHostPid { get; set; }

    [JsonPropertyName("portableNativeHostPid")]
    [TypeMapping(GenLanguage.Cpp, "DWORD")]
    public int PortableNativeHostPid { get; set; }

    /// <summary>
    /// Held as int in C# and JSON but emitted as HWND in C++, so the window handle travels as a
    /// plain number.
    /// </summary>
    [JsonPropertyName("browserWindow")]
    [TypeMapping(GenLanguage.Cpp, "HWND")]
    public int BrowserWindow { get; set; }

    [JsonPropertyName("browserId")]
    public string BrowserId { get; set; }
}

[CppAddArchiveSerializer]
[CppAddJsonObjectSerializer]
class ElementDataJson
{
    public ElementDataJson() : this(CommonDefines.ElementDataType.Win32, string.Empty) { }

    public ElementDataJson(CommonDefines.ElementDataType type, string data)
    {
        Type = type;
        Data = data;
    }

    [JsonPropertyName("Type")]
    public CommonDefines.ElementDataType Type { get; set; }

    /// <summary>
    /// Overrides the file-wide CComBSTR mapping, so in C++ this payload is a narrow std::string,
    /// while Type stays the ElementDataType enum.
    /// </summary>
    [JsonPropertyName("Data")]
    [TypeMapping(GenLanguage.Cpp, "std::string")]
    public string Data { get; set; }
}

[CppAddArchiveSerializer]
[CppAddJsonObjectSerializer]
class HtmlElementDataJson
{
    public HtmlElementDataJson() : this(BrowserDefines.BrowserType.Chrome, string.Empty, 0, 0, 0) { }

    /// <summary>
    /// The parameter order differs from NativeHostData, with elementId second and no browser id, so
    /// positional arguments cannot be copied between the two constructors.
    /// </summary>
    public HtmlElementDataJson(
        BrowserDefines.BrowserType browserType,
        string elementId,
        int windowsNativeHostPid,
        int portableNativeHostPid,
        int browserWindow)
    {
        BrowserType = browserType;
        ElementId = elementId;
        WindowsNativeHostPid = windowsNativeHostPid;
        PortableNativeHostPid = portableNativeHostPid;
        BrowserWindow = browserWindow;
    }

    [JsonPropertyName("BrowserType")]
    public BrowserDefines.BrowserType BrowserType { get; set; }

    [JsonPropertyName("ElementId")]
    public string ElementId { get; set; }

    [JsonPropertyName("WindowsNativeHostPid")]
    [TypeMapping(GenLanguage.Cpp, "DWORD")]
    public int WindowsNativeHostPid { get; set; }

    [JsonPropertyName("PortableNativeHostPid")]
    [TypeMapping(GenLanguage.Cpp, "DWORD")]
    public int PortableNativeHostPid { get; set; }

    [JsonPropertyName("BrowserWindow")]
    [TypeMapping(GenLanguage.Cpp, "HWND")]
    public int BrowserWindow { get; set; }
}

[CppAddArchiveSerializer]
[CppAddJsonObjectSerializer]
class WebDevToolsElementDataJson
{
    public WebDevToolsElementDataJson() : this(BrowserDefines.BrowserType.Chrome, 0, string.Empty, 0) { }

    public WebDevToolsElementDataJson(
        BrowserDefines.BrowserType browserType,
        int cdpBridgePid,
        string elementId,
        int browserWindow)
    {
        BrowserType = browserType;
        CdpBridgePid = cdpBridgePid;
        ElementId = elementId;
        BrowserWindow = browserWindow;
    }

    [JsonPropertyName("BrowserType")]
    public BrowserDefines.BrowserType BrowserType { get; set; }

    [JsonPropertyName("CdpBridgePid")]
    [TypeMapping(GenLanguage.Cpp, "DWORD")]
    public int CdpBridgePid { get; set; }

    /// <summary>
    /// Unlike HtmlElementDataJson.ElementId, which falls under the file-wide CComBSTR mapping, this
    /// id becomes a wide std::wstring in C++.
    /// </summary>
    [JsonPropertyName("ElementId")]
    [TypeMapping(GenLanguage.Cpp, "std::wstring")]
    public string ElementId { get; set; }

    [JsonPropertyName("BrowserWindow")]
    [TypeMapping(GenLanguage.Cpp, "HWND")]
    public int BrowserWindow { get; set; }
}

[CppAddArchiveSerializer]
[CppAddJsonObjectSerializer]
class WebEmbeddedElementDataJson
{
    /// <summary>
    /// This class has no constructors. BrowserType and BrowserWnd start at their type defaults, and
    /// both strings start empty through their initializers. Here the window field is named
    /// BrowserWnd, not BrowserWindow as in the other classes.
    /// </summary>
    [JsonPropertyName("BrowserType")]
    public BrowserDefines.BrowserType BrowserType { get; set; }

    [JsonPropertyName("BrowserWnd")]
    [TypeMapping(GenLanguage.Cpp, "HWND")]
    public int BrowserWnd { get; set; }

    [JsonPropertyName("ElementId")]
    public string ElementId { get; set; } = string.Empty;

    [JsonPropertyName("BrowserId")]
    public string BrowserId { get; set; } = string.Empty;
}
