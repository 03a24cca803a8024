/*
 * Holds a deprecated security summary of mixed content and certificate errors: five booleans and
 * two style strings, each mapped to a camelCase JSON key. The type has no behaviour of its own.
 */
using System;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain {
/// <summary>
/// Marked Obsolete, so uses of this type are flagged at build time. The two strings start empty
/// rather than null when their keys are absent.
/// </summary>
[Obsolete("This type is obsolete")]
public class InsecureContentStatus {
		
		// Always false.
		[JsonPropertyName("ranMixedContent")]
		public bool RanMixedContent { get; set; }
		
		// Always false.
		[JsonPropertyName("displayedMixedContent")]
		public bool DisplayedMixedContent { get; set; }
		
		// Always false.
		[JsonPropertyName("containedMixedForm")]
		public bool ContainedMixedForm { get; set; }
		
		// Always false.
		[JsonPropertyName("ranContentWithCertErrors")]
		public bool RanContentWithCertErrors { get; set; }
		
		// Always false.
		[JsonPropertyName("displayedContentWithCertErrors")]
		public bool DisplayedContentWithCertErrors { get; set; }
		
		// Always set to unknown.
		[JsonPropertyName("ranInsecureContentStyle")]
		public string RanInsecureContentStyle { get; set; } = "";
		
		// Always set to unknown.
		[JsonPropertyName("displayedInsecureContentStyle")]
		public string DisplayedInsecureContentStyle { get; set; } = "";
	}
}
