using System;
using System.Text.Json.Serialization; 

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BrowserDomain
{
	/// <summary>
	/// This is the payload of Browser.downloadWillBegin. Guid links it to later DownloadProgress
	/// events and to CancelDownload.
	/// </summary>
	public class DownloadWillBegin_Parameters
	{
		/// <summary>
		/// Id of the frame that caused the download to begin.
		/// </summary>
		[JsonPropertyName("frameId")]
		public string FrameId { get; set; } = "";

		/// <summary>
		/// Global unique identifier of the download.
		/// </summary>
		[JsonPropertyName("guid")]
		public string Guid { get; set; } = "";

		/// <summary>
		/// URL of the resource being downloaded.
		/// </summary>
		[JsonPropertyName("url")]
		public string Url { get; set; } = "";

		/// <summary>
		/// Suggested file name of the resource (the actual name of the file saved on disk may differ).
		/// </summary>
		[JsonPropertyName("suggestedFilename")]
		public string SuggestedFilename { get; set; } = "";
	}

	/// <summary>
	/// The byte counts are doubles. Progress is ReceivedBytes / TotalBytes, for example 512 / 2048
	/// = 0.25. With TotalBytes 0, the division gives NaN or Infinity instead of throwing.
	/// </summary>
	public class DownloadProgress_Parameters
	{
		/// <summary>
		/// Total expected bytes to download.
		/// </summary>
		[JsonPropertyName("totalBytes")]
		public double TotalBytes { get; set; }

		/// <summary>
		/// Total bytes received.
		/// </summary>
		[JsonPropertyName("receivedBytes")]
		public double ReceivedBytes { get; set; }

		/// <summary>
		/// Global unique identifier of the download.
		/// </summary>
		[JsonPropertyName("guid")]
		public string Guid { get; set; } = "";

		/// <summary>
		/// Download status.
		/// </summary>
		[JsonPropertyName("state")]
		public string State { get; set; } = "";

		/// <summary>
		/// These are the known values of State. Compare State against these constants rather than
		/// literal strings.
		/// </summary>
		public const string State_InProgress = "inProgress";
		public const string State_Completed = "completed";
		public const string State_Canceled = "canceled";

	}

}
