/*
 * Describes the cross-origin embedder policy state: the enforced and report-only values plus their
 * optional reporting endpoints.
 */
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.CrossOriginEmbedderPolicyStatus
	/// </summary>
	[Experimental("This type is experimental")]
	public class CrossOriginEmbedderPolicyStatus
	{
		[JsonPropertyName("value")]
		public string Value { get; set; } = "";

		[JsonPropertyName("reportOnlyValue")]
		public string ReportOnlyValue { get; set; } = "";

		/// <summary>
		/// Unlike the two values above, both endpoints stay null when the JSON omits them, so
		/// callers must check before use.
		/// </summary>
		[JsonPropertyName("reportingEndpoint")]
		public string? ReportingEndpoint { get; set; } = null;

		[JsonPropertyName("reportOnlyReportingEndpoint")]
		public string? ReportOnlyReportingEndpoint { get; set; } = null;
	}
}
