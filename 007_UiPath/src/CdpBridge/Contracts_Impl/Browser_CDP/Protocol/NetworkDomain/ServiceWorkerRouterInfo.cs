using System;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.ServiceWorkerRouterInfo
	/// </summary>
	[Experimental("This type is experimental")]
	public class ServiceWorkerRouterInfo
	{
		/// <summary>
		/// ID of the rule matched. If there is a matched rule, this field will
		/// be set, otherwiser no value will be set.
		/// </summary>
		[JsonPropertyName("ruleIdMatched")]
		public Int32? RuleIdMatched { get; set; }
		/// <summary>
		/// The router source of the matched rule. If there is a matched rule, this
		/// field will be set, otherwise no value will be set.
		/// </summary>
		[JsonPropertyName("matchedSourceType")]
		public string? MatchedSourceType { get; set; }
		/// <summary>
		/// The actual router source used.
		/// </summary>
		[JsonPropertyName("actualSourceType")]
		public string? ActualSourceType { get; set; }
	}
}
