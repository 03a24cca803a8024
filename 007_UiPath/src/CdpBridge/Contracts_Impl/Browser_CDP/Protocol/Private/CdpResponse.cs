/*
 * Holds every incoming CDP message in one shape. Replies carry Id with Result or Error, events
 * carry Method and Params, and SessionId names the child session the message belongs to.
 */
using System.Text.Json.Serialization;

using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

internal class CdpResponse {

	[JsonPropertyName ("id")]
	public int? Id { get; set; }
	[JsonPropertyName ("error")]
	public CdpError? Error { get; set; }
	[JsonPropertyName ("result")]
	public JObject? Result { get; set; }
	[JsonPropertyName ("params")]
	public JObject? Params { get; set; }
	[JsonPropertyName ("sessionId")]
	public string? SessionId { get; set; }
	[JsonPropertyName ("method")]
	public string Method { get; set; } = "";

	internal class CdpError {
		[JsonPropertyName ("message")]
		public string Message { get; set; } = "";
		[JsonPropertyName ("data")]
		public string Data { get; set; } = "";
	}
}
