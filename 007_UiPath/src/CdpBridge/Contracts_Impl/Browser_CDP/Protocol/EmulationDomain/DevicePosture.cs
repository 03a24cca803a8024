/*
 * Holds a device posture for JSON; the two constants name known type values, and Type starts
 * empty.
 */
using System.Text.Json.Serialization;
using System;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EmulationDomain
{
    public class DevicePosture
    {
        public const string Type_Continuous = "continuous";

        public const string Type_Folded = "folded";

        /// <summary>
        /// Type is not checked against the constants, so any string set here is kept.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";
    }
}
