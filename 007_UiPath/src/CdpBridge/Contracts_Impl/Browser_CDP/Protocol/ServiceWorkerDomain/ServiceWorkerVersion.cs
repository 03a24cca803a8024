using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ServiceWorkerDomain {
/// <summary>
/// Describes one worker version; the nullable members stay null when the browser omits them, while
/// required strings default to empty.
/// </summary>
public class ServiceWorkerVersion {
		
		[JsonPropertyName("versionId")]
		public string VersionId { get; set; } = "";
		
		[JsonPropertyName("registrationId")]
		public string RegistrationId { get; set; } = "";
		
		[JsonPropertyName("scriptURL")]
		public string ScriptURL { get; set; } = "";
		
		[JsonPropertyName("runningStatus")]
		public string RunningStatus { get; set; } = "";
		
		[JsonPropertyName("status")]
		public string Status { get; set; } = "";
		
		// The Last-Modified header value of the main script.
		[JsonPropertyName("scriptLastModified")]
		public double? ScriptLastModified { get; set; }
		
		// The time at which the response headers of the main script were received from the server.
		// For cached script it is the last time the cache entry was validated.
		[JsonPropertyName("scriptResponseTime")]
		public double? ScriptResponseTime { get; set; }
		
		/// <summary>
		/// No default list here, so this is null, not empty, when the field is absent.
		/// </summary>
		[JsonPropertyName("controlledClients")]
		public List<string> ControlledClients { get; set; }
		
		[JsonPropertyName("targetId")]
		public string TargetId { get; set; }
		
		// JSON router rules if specified in static router rules feature.
		[JsonPropertyName("routerRules")]
		public string RouterRules { get; set; }
	}
}
