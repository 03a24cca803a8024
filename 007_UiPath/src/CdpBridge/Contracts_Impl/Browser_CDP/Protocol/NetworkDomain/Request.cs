using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.Request
	/// </summary>
	public class Request
	{
		/// <summary>
		/// These strings are the values ReferrerPolicy is compared with or set to. Each must match
		/// the protocol spelling exactly.
		/// </summary>
		public const string ReferrerPolicy_UnsafeUrl = "unsafe-url";
		public const string ReferrerPolicy_NoReferrerWhenDowngrade = "no-referrer-when-downgrade";
		/// <summary>
		/// No referrer.
		/// </summary>
		public const string ReferrerPolicy_NoReferrer = "no-referrer";
		public const string ReferrerPolicy_Origin = "origin";
		public const string ReferrerPolicy_OriginWhenCrossOrigin = "origin-when-cross-origin";
		public const string ReferrerPolicy_SameOrigin = "same-origin";
		public const string ReferrerPolicy_StrictOrigin = "strict-origin";
		public const string ReferrerPolicy_StrictOriginWhenCrossOrigin = "strict-origin-when-cross-origin";

		/// <summary>
		/// Url, Method, InitialPriority and ReferrerPolicy default to empty strings and are never
		/// null. The optional members are nullable instead.
		/// </summary>
		[JsonPropertyName("url")]
		public string Url { get; set; } = "";
		/// <summary>
		/// The fragment part of the URL.
		/// </summary>
		[JsonPropertyName("urlFragment")]
		public string? UrlFragment { get; set; }

		[JsonPropertyName("method")]
		public string Method { get; set; } = "";

		/// <summary>
		/// Defaults to Constants.NullJson_Object, not null. Headers is a Newtonsoft JObject, but
		/// the property uses a System.Text.Json attribute, so which serializer handles it decides
		/// how this field is read.
		/// </summary>
		[JsonPropertyName("headers")]
		public JObject Headers { get; set; } = Constants.NullJson_Object;
		/// <summary>
		/// HTTP POST request data.
		/// </summary>
		[Obsolete("This member is obsolete")]
		[JsonPropertyName("postData")]
		public string? PostData { get; set; }
		/// <summary>
		/// True when the request has POST data. Note that postData might still be omitted when this flag is true when the data is too long.
		/// </summary>
		[JsonPropertyName("hasPostData")]
		public Boolean? HasPostData { get; set; }
		/// <summary>
		/// Request body elements (post data broken into individual entries).
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("postDataEntries")]
		public List<PostDataEntry>? PostDataEntries { get; set; }
		/// <summary>
		/// The mixed content type of the request.
		/// </summary>
		[JsonPropertyName("mixedContentType")]
		public string? MixedContentType { get; set; }

		/// <summary>
		/// Empty string when absent.
		/// </summary>
		[JsonPropertyName("initialPriority")]
		public string InitialPriority { get; set; } = "";

		/// <summary>
		/// Expected to be one of the ReferrerPolicy_ constants above.
		/// </summary>
		[JsonPropertyName("referrerPolicy")]
		public string ReferrerPolicy { get; set; } = "";
		/// <summary>
		/// Whether is loaded via link preload.
		/// </summary>
		[JsonPropertyName("isLinkPreload")]
		public Boolean? IsLinkPreload { get; set; }
		/// <summary>
		/// Set for requests when the TrustToken API is used. Contains the parameters
		/// passed by the developer (e.g. via "fetch") as understood by the backend.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("trustTokenParams")]
		public TrustTokenParams? TrustTokenParams { get; set; }

		/// <summary>
		/// Nullable, so leaving it unset is distinct from false.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("isSameSite")]
		public Boolean? IsSameSite { get; set; }
	}
}
