using System;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.connectTiming
	/// </summary>
	[Experimental("This type is experimental")]
	public class ConnectTiming
	{
		/// <summary>
		/// Timing's requestTime is a baseline in seconds, while the other numbers
		/// are ticks in milliseconds relatively to this requestTime.
		/// </summary>
		[JsonPropertyName("requestTime")]
		public Double RequestTime { get; set; }
	}
}
