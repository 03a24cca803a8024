#pragma warning disable

using System;
using System.Text.Json;
using System.Text.Encodings.Web;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EmulationDomain
{
    /// <summary>
    /// Its single flag is nullable, so a message without it is distinct from one reporting false.
    /// </summary>
    [Experimental("This type is experimental")]
    public class PressureMetadata
    {

        [JsonPropertyName("available")]
        public Nullable<bool> Available { get; set; }
    }


    /// <summary>
    /// Each side has an inset and a max-inset pair, and all eight are nullable, so a caller can set
    /// any subset of them.
    /// </summary>
    [Experimental("This type is experimental")]
    public class SafeAreaInsets
    {

        /// <summary>
        /// Overrides safe-area-inset-top.
        /// </summary>
        [JsonPropertyName("top")]
        public Nullable<int> Top { get; set; }


        /// <summary>
        /// Overrides safe-area-max-inset-top.
        /// </summary>
        [JsonPropertyName("topMax")]
        public Nullable<int> TopMax { get; set; }


        /// <summary>
        /// Overrides safe-area-inset-left.
        /// </summary>
        [JsonPropertyName("left")]
        public Nullable<int> Left { get; set; }


        /// <summary>
        /// Overrides safe-area-max-inset-left.
        /// </summary>
        [JsonPropertyName("leftMax")]
        public Nullable<int> LeftMax { get; set; }


        /// <summary>
        /// Overrides safe-area-inset-bottom.
        /// </summary>
        [JsonPropertyName("bottom")]
        public Nullable<int> Bottom { get; set; }


        /// <summary>
        /// Overrides safe-area-max-inset-bottom.
        /// </summary>
        [JsonPropertyName("bottomMax")]
        public Nullable<int> BottomMax { get; set; }


        /// <summary>
        /// Overrides safe-area-inset-right.
        /// </summary>
        [JsonPropertyName("right")]
        public Nullable<int> Right { get; set; }


        /// <summary>
        /// Overrides safe-area-max-inset-right.
        /// </summary>
        [JsonPropertyName("rightMax")]
        public Nullable<int> RightMax { get; set; }
    }


    /// <summary>
    /// Screen orientation.
    /// </summary>
    public class ScreenOrientation
    {
        /// <summary>
        /// These constants list the values Type is expected to hold, but its setter does not check
        /// them, and its empty default matches none of them.
        /// </summary>
        public const string Type_PortraitPrimary = "portraitPrimary";
        public const string Type_PortraitSecondary = "portraitSecondary";
        public const string Type_LandscapePrimary = "landscapePrimary";
        public const string Type_LandscapeSecondary = "landscapeSecondary";

        /// <summary>
        /// Orientation type.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";


        /// <summary>
        /// Orientation angle.
        /// </summary>
        [JsonPropertyName("angle")]
        public int Angle { get; set; }
    }


    /// <summary>
    /// All three members are nullable, so a missing frequency stays null rather than reading as
    /// zero.
    /// </summary>
    [Experimental("This type is experimental")]
    public class SensorMetadata
    {

        [JsonPropertyName("available")]
        public Nullable<bool> Available { get; set; }


        [JsonPropertyName("minimumFrequency")]
        public Nullable<double> MinimumFrequency { get; set; }


        [JsonPropertyName("maximumFrequency")]
        public Nullable<double> MaximumFrequency { get; set; }
    }


    /// <summary>
    /// Nothing here enforces which of the three reading shapes is set; any or all may be null.
    /// </summary>
    [Experimental("This type is experimental")]
    public class SensorReading
    {

        [JsonPropertyName("single")]
        public SensorReadingSingle Single { get; set; }


        [JsonPropertyName("xyz")]
        public SensorReadingXYZ Xyz { get; set; }


        [JsonPropertyName("quaternion")]
        public SensorReadingQuaternion Quaternion { get; set; }
    }


    [Experimental("This type is experimental")]
    public class SensorReadingSingle
    {
        /// <summary>
        /// Non-nullable, so an unset reading holds 0.0.
        /// </summary>
        [JsonPropertyName("value")]
        public double Value { get; set; }
    }


    /// <summary>
    /// Platform, PlatformVersion, Architecture and Model start as empty strings, while FullVersion
    /// and Bitness start as null.
    /// </summary>
    [Experimental("This type is experimental")]
    public class UserAgentMetadata
    {

        /// <summary>
        /// Both lists have no initializer and stay null unless assigned or present in the JSON.
        /// </summary>
        [JsonPropertyName("brands")]
        public List<UserAgentBrandVersion> Brands { get; set; }


        [JsonPropertyName("fullVersionList")]
        public List<UserAgentBrandVersion> FullVersionList { get; set; }


        /// <summary>
        /// Marked Obsolete, so using it elsewhere can raise a compiler warning there.
        /// </summary>
        [JsonPropertyName("fullVersion")]
        [Obsolete("This member is obsolete")]
        public string FullVersion { get; set; }


        [JsonPropertyName("platform")]
        public string Platform { get; set; } = "";


        [JsonPropertyName("platformVersion")]
        public string PlatformVersion { get; set; } = "";


        [JsonPropertyName("architecture")]
        public string Architecture { get; set; } = "";


        [JsonPropertyName("model")]
        public string Model { get; set; } = "";


        /// <summary>
        /// Plain bool, so it always has a value, false when unset, unlike the nullable Wow64.
        /// </summary>
        [JsonPropertyName("mobile")]
        public bool Mobile { get; set; }


        [JsonPropertyName("bitness")]
        public string Bitness { get; set; }


        [JsonPropertyName("wow64")]
        public Nullable<bool> Wow64 { get; set; }
    }
}
