#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain
{
    /// <summary>
    /// Parameters of the Storage.interestGroupAccessed event
    /// Not in the protocol revision the Chromium here serves; shape from the revision the callers were written against.
    /// </summary>
    public class InterestGroupAccessed_Parameters
    {
        [JsonPropertyName("accessTime")]
        public double AccessTime { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; } = "";

        [JsonPropertyName("ownerOrigin")]
        public string OwnerOrigin { get; set; } = "";

        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        [JsonPropertyName("componentSellerOrigin")]
        public string? ComponentSellerOrigin { get; set; }

        [JsonPropertyName("bid")]
        public double? Bid { get; set; }

        [JsonPropertyName("bidCurrency")]
        public string? BidCurrency { get; set; }

        [JsonPropertyName("uniqueAuctionId")]
        public string? UniqueAuctionId { get; set; }
    }
}
