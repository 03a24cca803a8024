using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Default font families.
    /// </summary>
    [Experimental("This type is experimental")]
    public class FontFamilies
    {
        [JsonPropertyName("standard")]
        public string Standard {get; set;}
        
        [JsonPropertyName("fixed")]
        public string Fixed {get; set;}
        
        [JsonPropertyName("serif")]
        public string Serif {get; set;}
        
        [JsonPropertyName("sansSerif")]
        public string SansSerif {get; set;}
        
        [JsonPropertyName("cursive")]
        public string Cursive {get; set;}
        
        [JsonPropertyName("fantasy")]
        public string Fantasy {get; set;}
        
        [JsonPropertyName("math")]
        public string Math {get; set;}
    }
}
