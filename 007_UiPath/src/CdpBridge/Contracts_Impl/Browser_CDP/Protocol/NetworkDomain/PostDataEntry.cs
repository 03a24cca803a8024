using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.PostDataEntry
	/// </summary>
	public class PostDataEntry
	{
		/// <summary>
		/// Base64-encoded data.
		/// </summary>
		[JsonPropertyName("bytes")]
		public string? Bytes { get; set; }
	}
}
