/*
 * Defines code-generation settings that target a C++ header and map C# string to CComBSTR. It also
 * defines two data classes: one pairs a long window value with a string id, and the other holds
 * four integer edges. Their JSON names come from short System.Text.Json attributes, and the Cpp
 * attributes mark both classes for generated serializers.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System;
using UiPath.CodeGenerator.Annotations.Common;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Driver.Shared.SystemTextJsonCompatibility;

namespace UiPath.Driver.Shared.DomDefines
{
    internal class FileCodeGenSettings : FileCodeGenSettingsBase
    {
        public override CppSettings Cpp => new CppSettings("Common/include/Generated/DomDefines.h")
        {
            // Map "string" to CComBSTR
            CustomTypeMappings = new Dictionary<Type, string>() { [typeof(string)] = "CComBSTR" }
        };
    }

    [CppAddArchiveSerializer]
    [CppAddJsonObjectSerializer]
    internal class UiaNodeId
    {
        [JsonPropertyName("wnd")]
        public long Wnd { get; set; } = 0;

        /// <summary>
        /// Defaults to an empty string rather than null, so a fresh instance always carries a
        /// string here.
        /// </summary>
        [JsonPropertyName("id")]
        public string RuntimeId { get; set; } = string.Empty;
    }

    [CppAddArchiveSerializer]
    [CppAddJsonObjectSerializer]
    internal class Bounds
    {
        /// <summary>
        /// Edges are stored as absolute left, top, right and bottom values rather than as a size,
        /// and all start at zero.
        /// </summary>
        [JsonPropertyName("l")]
        public int Left { get; set; } = 0;

        [JsonPropertyName("t")]
        public int Top { get; set; } = 0;

        [JsonPropertyName("r")]
        public int Right { get; set; } = 0;

        [JsonPropertyName("b")]
        public int Bottom { get; set; } = 0;
    }
}
