using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PerformanceTimelineDomain
{
    public class LayoutShift
    {
        /// <summary>
        /// Score increment produced by this event.
        /// </summary>
        [JsonPropertyName("value")]
        public double Value {get; set;}
        
        [JsonPropertyName("hadRecentInput")]
        public bool HadRecentInput {get; set;}
        
        [JsonPropertyName("lastInputTime")]
        public double LastInputTime {get; set;}
        
        [JsonPropertyName("sources")]
        public List<LayoutShiftAttribution> Sources {get; set;} = new List<LayoutShiftAttribution>();
    }
    
    public class LayoutShiftAttribution
    {
        /// <summary>
        /// The DOM node id (if available).
        /// </summary>
        [JsonPropertyName("nodeId")]
        public int? NodeId {get; set;}
        
        /// <summary>
        /// Where was the node before the layout shift.
        /// </summary>
        [JsonPropertyName("previousRect")]
        public Rect PreviousRect {get; set;} = new Rect();
        
        /// <summary>
        /// Where is the node after the layout shift.
        /// </summary>
        [JsonPropertyName("currentRect")]
        public Rect CurrentRect {get; set;} = new Rect();
    }
}
