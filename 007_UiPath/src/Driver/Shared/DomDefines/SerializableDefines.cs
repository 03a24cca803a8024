/*
 * Describes a node as plain data: its type, its own and its parent's identifiers (a window handle
 * plus a runtime id string), name, role, class and bounding box. Short JSON names keep the
 * serialized text compact. The class attributes request archive and JSON serializers in the
 * generated C++.
 */
using System.Text.Json.Serialization;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Driver.Shared.DomDefines;

[CppAddArchiveSerializer]
[CppAddJsonObjectSerializer]
internal class UiaNodeId
{
    [JsonPropertyName("wnd")] public long Wnd { get; set; }

    [JsonPropertyName("id")] public string RuntimeId { get; set; } = string.Empty;
}

[CppAddArchiveSerializer]
[CppAddJsonObjectSerializer]
internal class Bounds
{
    /// <summary>
    /// Stored as four edges rather than a width and height.
    /// </summary>
    [JsonPropertyName("l")] public int Left { get; set; }

    [JsonPropertyName("t")] public int Top { get; set; }

    [JsonPropertyName("r")] public int Right { get; set; }

    [JsonPropertyName("b")] public int Bottom { get; set; }
}

[CppAddArchiveSerializer]
[CppAddJsonObjectSerializer]
internal class UiaDomNode
{
    [JsonPropertyName("type")] public int Type { get; set; }

    /// <summary>
    /// Nested objects start as empty instances rather than null.
    /// </summary>
    [JsonPropertyName("elem")] public UiaNodeId Element { get; set; } = new();

    [JsonPropertyName("parent")] public UiaNodeId Parent { get; set; } = new();

    [JsonPropertyName("name")] public string Name { get; set; } = string.Empty;

    [JsonPropertyName("role")] public string Role { get; set; } = string.Empty;

    [JsonPropertyName("class")] public string Classname { get; set; } = string.Empty;

    [JsonPropertyName("pos")] public Bounds Bounds { get; set; } = new();
}
