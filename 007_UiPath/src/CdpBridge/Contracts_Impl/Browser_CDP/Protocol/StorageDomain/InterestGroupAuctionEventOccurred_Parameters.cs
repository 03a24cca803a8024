/*
 * Describes one auction event: a time, a type string, a unique auction id and two optional
 * members. ParentAuctionId and AuctionConfig have no initialiser, so they stay null when absent,
 * unlike Type and UniqueAuctionId, which start empty.
 */
using System;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class InterestGroupAuctionEventOccurred_Parameters {
		
		[JsonPropertyName("eventTime")]
		public double EventTime { get; set; }
		
		[JsonPropertyName("type")]
		public string Type { get; set; } = "";
		
		[JsonPropertyName("uniqueAuctionId")]
		public string UniqueAuctionId { get; set; } = "";
		
		// Set for child auctions.
		[JsonPropertyName("parentAuctionId")]
		public string ParentAuctionId { get; set; }
		
		// Set for started and configResolved
		[JsonPropertyName("auctionConfig")]
		public JObject AuctionConfig { get; set; }
	}
}
