using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PerformanceTimelineDomain
{
    public class TimelineEventAdded_Parameters
    {
        [JsonPropertyName("event")]
        public TimelineEvent Event {get; set;} = new TimelineEvent();
    }
}
