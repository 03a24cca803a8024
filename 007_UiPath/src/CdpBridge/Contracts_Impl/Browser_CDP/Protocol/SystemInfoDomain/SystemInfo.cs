using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SystemInfoDomain {
#region Shapes
    /// <summary>
    /// The numeric ids are doubles. Whole values such as 4318 round-trip exactly, but code that
    /// needs integers must convert them. SubSysId and Revision stay null when absent.
    /// </summary>
    public class GPUDevice {
        /// <summary>
        /// PCI vendor ID.
        /// </summary>
        [JsonPropertyName("vendorId")] public double VendorId { get; set; }
        /// <summary>
        /// PCI device ID.
        /// </summary>
        [JsonPropertyName("deviceId")] public double DeviceId { get; set; }
        /// <summary>
        /// Sub sys ID.
        /// </summary>
        [JsonPropertyName("subSysId")] public double? SubSysId { get; set; }
        /// <summary>
        /// Revision.
        /// </summary>
        [JsonPropertyName("revision")] public double? Revision { get; set; }
        /// <summary>
        /// String description of the GPU vendor, if the PCI vendor id is not available.
        /// </summary>
        [JsonPropertyName("vendorString")] public string VendorString { get; set; } = "";
        /// <summary>
        /// String description of the GPU device, if the PCI device id is not available.
        /// </summary>
        [JsonPropertyName("deviceString")] public string DeviceString { get; set; } = "";
        /// <summary>
        /// String description of the GPU driver vendor.
        /// </summary>
        [JsonPropertyName("driverVendor")] public string DriverVendor { get; set; } = "";
        /// <summary>
        /// String description of the GPU driver version.
        /// </summary>
        [JsonPropertyName("driverVersion")] public string DriverVersion { get; set; } = "";
    }
    /// <summary>
    /// Provides information about the GPU(s) on the system.
    /// </summary>
    public class GPUInfo {
        /// <summary>
        /// An optional dictionary of additional GPU related attributes.
        /// </summary>
        [JsonPropertyName("auxAttributes")] public JObject AuxAttributes { get; set; }
        /// <summary>
        /// An optional dictionary of graphics features and their status.
        /// </summary>
        [JsonPropertyName("featureStatus")] public JObject FeatureStatus { get; set; }
        /// <summary>
        /// The graphics devices on the system.
        /// </summary>
        [JsonPropertyName("devices")] public List<GPUDevice> Devices { get; set; } = new List<GPUDevice>();
        /// <summary>
        /// An optional array of GPU driver bug workarounds.
        /// </summary>
        [JsonPropertyName("driverBugWorkarounds")] public List<string> DriverBugWorkarounds { get; set; } = new List<string>();
        /// <summary>
        /// Supported accelerated video decoding capabilities.
        /// </summary>
        [JsonPropertyName("videoDecoding")] public List<VideoDecodeAcceleratorCapability> VideoDecoding { get; set; } = new List<VideoDecodeAcceleratorCapability>();
        /// <summary>
        /// Supported accelerated video encoding capabilities.
        /// </summary>
        [JsonPropertyName("videoEncoding")] public List<VideoEncodeAcceleratorCapability> VideoEncoding { get; set; } = new List<VideoEncodeAcceleratorCapability>();
        /// <summary>
        /// Supported accelerated image decoding capabilities.
        /// </summary>
        [JsonPropertyName("imageDecoding")] public List<ImageDecodeAcceleratorCapability> ImageDecoding { get; set; } = new List<ImageDecodeAcceleratorCapability>();
    }
    /// <summary>
    /// Describes a supported image decoding profile with its associated minimum and
    /// maximum resolutions and subsampling.
    /// </summary>
    public class ImageDecodeAcceleratorCapability {
        /// <summary>
        /// Image coded, e.g. Jpeg.
        /// </summary>
        [JsonPropertyName("imageType")] public string ImageType { get; set; } = "";
        /// <summary>
        /// Maximum supported dimensions of the image in pixels.
        /// </summary>
        [JsonPropertyName("maxDimensions")] public Size MaxDimensions { get; set; } = new Size();
        /// <summary>
        /// Minimum supported dimensions of the image in pixels.
        /// </summary>
        [JsonPropertyName("minDimensions")] public Size MinDimensions { get; set; } = new Size();
        /// <summary>
        /// Optional array of supported subsampling formats, e.g. 420, if known.
        /// </summary>
        [JsonPropertyName("subsamplings")] public List<string> Subsamplings { get; set; } = new List<string>();
    }
    /// <summary>
    /// Represents process info.
    /// </summary>
    public class ProcessInfo {
        /// <summary>
        /// Specifies process type.
        /// </summary>
        [JsonPropertyName("type")] public string Type { get; set; } = "";
        /// <summary>
        /// Specifies process id.
        /// </summary>
        [JsonPropertyName("id")] public int Id { get; set; }
        /// <summary>
        /// Specifies cumulative CPU usage in seconds across all threads of the
        /// process since the process start.
        /// </summary>
        [JsonPropertyName("cpuTime")] public double CpuTime { get; set; }
    }
    /// <summary>
    /// Describes the width and height dimensions of an entity.
    /// </summary>
    public class Size {
        /// <summary>
        /// Width in pixels.
        /// </summary>
        [JsonPropertyName("width")] public int Width { get; set; }
        /// <summary>
        /// Height in pixels.
        /// </summary>
        [JsonPropertyName("height")] public int Height { get; set; }
    }
#endregion
}
