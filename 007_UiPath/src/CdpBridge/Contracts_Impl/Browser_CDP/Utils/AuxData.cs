/*
 * Plain data record deserialized from JSON, holding whether a context is default, its type and its
 * frame id.
 */
using System;
using System.Text.Json.Serialization;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;

internal class AuxData
    {
        [JsonPropertyName("isDefault")]
        public bool IsDefault { get; set; }

        [JsonPropertyName("type")]
        public string? Type { get; set; } = "";

        [JsonPropertyName("frameId")]
        public string? FrameId { get; set; } = "";
    }
