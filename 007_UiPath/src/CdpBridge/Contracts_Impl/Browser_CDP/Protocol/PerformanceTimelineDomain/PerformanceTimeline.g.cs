using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PerformanceTimelineDomain
{
    [Experimental("This type is experimental")]
    public class PerformanceTimeline
    {
        public ISession Session {get; set;}
        
        public PerformanceTimeline(ISession session)
        {
            this.Session = session;
            Session.AddDomainEventHandler("PerformanceTimeline", EventDispatcher);
        }
        
        /// <summary>
        /// Previously buffered events would be reported before method returns.
        /// </summary>
        public async Task Enable(
            List<string> eventTypes,
            SendOptions sendOptions = null)
        {
            var jObj1 = new JObject();
            jObj1.Add("eventTypes", PJson.Adapt(eventTypes));
            await Session.Send("PerformanceTimeline.enable", jObj1, sendOptions);
        }
        
        #region Events
        /// <summary>
        /// Sent when a performance timeline event is added. See reportPerformanceTimeline method.
        /// </summary>
        public event Action<ISession, TimelineEventAdded_Parameters> TimelineEventAdded;
        
        public event Action<ISession, string, JObject> UnknownEventEncountered;
        public event Action<ISession, Exception> EventExceptionEncountered;
        
        private void EventDispatcher(ISession session, string name, JObject json)
        {
            if (!name.StartsWith("PerformanceTimeline.")) return;
            try { EventDispatcher_Impl(session, name, json); }
            catch (Exception e) { EventExceptionEncountered?.Invoke(session, e); }
        }
        
        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            switch(name)
            {
                case "PerformanceTimeline.timelineEventAdded":
                    {
                        var obj = json.ToObject<TimelineEventAdded_Parameters>();
                        if (obj != null)
                        {
                            TimelineEventAdded?.Invoke(session, obj);
                            return;
                        }
                    }
                    break;
                default:
                    UnknownEventEncountered?.Invoke(session, name, json);
                    return;
            }
        }
        #endregion
    }
    
    /// <summary>
    /// A timeline event reported from the renderer.
    /// </summary>
    public class TimelineEvent
    {
        /// <summary>
        /// Identifies the frame that this event is related to. Empty for non-frame targets.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId {get; set;} = "";
        
        [JsonPropertyName("type")]
        public string Type {get; set;} = "";
        
        [JsonPropertyName("name")]
        public string Name {get; set;} = "";
        
        /// <summary>
        /// The time in seconds since Epoch monotonic clock.
        /// </summary>
        [JsonPropertyName("time")]
        public double Time {get; set;}
        
        /// <summary>
        /// The event duration, if applicable.
        /// </summary>
        [JsonPropertyName("duration")]
        public double? Duration {get; set;}
        
        [JsonPropertyName("lcpDetails")]
        public LargestContentfulPaint LcpDetails {get; set;}
        
        [JsonPropertyName("layoutShiftDetails")]
        public LayoutShift LayoutShiftDetails {get; set;}
    }
}
