using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain {
/// <summary>
/// Safety tip state for a page; the suggested URL is null unless a lookalike match was found.
/// </summary>
[Experimental("This type is experimental")]
public class SafetyTipInfo {
		
		// Describes whether the page triggers any safety tips or reputation warnings. Default is unknown.
		[JsonPropertyName("safetyTipStatus")]
		public string SafetyTipStatus { get; set; } = "";
		
		// The URL the safety tip suggested ("Did you mean?"). Only filled in for lookalike matches.
		[JsonPropertyName("safeUrl")]
		public string SafeUrl { get; set; }
	}
}
