using System;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	/// An options object that may be extended later to better support CORS,
	/// CORB and streaming.
	/// </summary>
	[Experimental("This type is experimental")]
	public class LoadNetworkResourceOptions
	{
		/// <summary>
		/// Both flags default to false when left unset, since they are plain booleans.
		/// </summary>
		[JsonPropertyName("disableCache")]
		public Boolean DisableCache { get; set; }

		[JsonPropertyName("includeCredentials")]
		public Boolean IncludeCredentials { get; set; }
	}
}
