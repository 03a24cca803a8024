using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SecurityDomain {
/// <summary>
/// Connection and certificate details for a page. Optional strings stay null when absent, required
/// ones default to empty, and flags default to false.
/// </summary>
[Experimental("This type is experimental")]
public class CertificateSecurityState {
		
		// Protocol name (e.g. "TLS 1.2" or "QUIC").
		[JsonPropertyName("protocol")]
		public string Protocol { get; set; } = "";
		
		// Key Exchange used by the connection, or the empty string if not applicable.
		[JsonPropertyName("keyExchange")]
		public string KeyExchange { get; set; } = "";
		
		// (EC)DH group used by the connection, if applicable.
		[JsonPropertyName("keyExchangeGroup")]
		public string KeyExchangeGroup { get; set; }
		
		// Cipher name.
		[JsonPropertyName("cipher")]
		public string Cipher { get; set; } = "";
		
		// TLS MAC. Note that AEAD ciphers do not have separate MACs.
		[JsonPropertyName("mac")]
		public string Mac { get; set; }
		
		// Page certificate.
		[JsonPropertyName("certificate")]
		public List<string> Certificate { get; set; } = new List<string>();
		
		// Certificate subject name.
		[JsonPropertyName("subjectName")]
		public string SubjectName { get; set; } = "";
		
		// Name of the issuing CA.
		[JsonPropertyName("issuer")]
		public string Issuer { get; set; } = "";
		
		// Certificate valid from date.
		[JsonPropertyName("validFrom")]
		public double ValidFrom { get; set; }
		
		// Certificate valid to (expiration) date
		[JsonPropertyName("validTo")]
		public double ValidTo { get; set; }
		
		// The highest priority network error code, if the certificate has an error.
		[JsonPropertyName("certificateNetworkError")]
		public string CertificateNetworkError { get; set; }
		
		// True if the certificate uses a weak signature algorithm.
		[JsonPropertyName("certificateHasWeakSignature")]
		public bool CertificateHasWeakSignature { get; set; }
		
		// True if the certificate has a SHA1 signature in the chain.
		[JsonPropertyName("certificateHasSha1Signature")]
		public bool CertificateHasSha1Signature { get; set; }
		
		// True if modern SSL
		[JsonPropertyName("modernSSL")]
		public bool ModernSSL { get; set; }
		
		// True if the connection is using an obsolete SSL protocol.
		[JsonPropertyName("obsoleteSslProtocol")]
		public bool ObsoleteSslProtocol { get; set; }
		
		// True if the connection is using an obsolete SSL key exchange.
		[JsonPropertyName("obsoleteSslKeyExchange")]
		public bool ObsoleteSslKeyExchange { get; set; }
		
		// True if the connection is using an obsolete SSL cipher.
		[JsonPropertyName("obsoleteSslCipher")]
		public bool ObsoleteSslCipher { get; set; }
		
		// True if the connection is using an obsolete SSL signature.
		[JsonPropertyName("obsoleteSslSignature")]
		public bool ObsoleteSslSignature { get; set; }
	}
}
