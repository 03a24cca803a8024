using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PerformanceDomain
{
    public class Performance
    {
        public ISession Session {get; set;}
        
        public Performance(ISession session)
        {
            this.Session = session;
            Session.AddDomainEventHandler("Performance", EventDispatcher);
        }
        
        public async Task Disable(
            SendOptions sendOptions = null)
        {
            var jObj1 = new JObject();
            await Session.Send("Performance.disable", jObj1, sendOptions);
        }
        
        public async Task Enable(
            string timeDomain = null,
            SendOptions sendOptions = null)
        {
            var jObj1 = new JObject();
            if (timeDomain != null) jObj1.Add("timeDomain", ((object)timeDomain).Adapt());
            await Session.Send("Performance.enable", jObj1, sendOptions);
        }
        
        public string Enable_TimeDomain_TimeTicks = "timeTicks";
        public string Enable_TimeDomain_ThreadTicks = "threadTicks";
        [System.Obsolete("This command is obsolete")]
        [Experimental("This command is experimental")]
        public async Task SetTimeDomain(
            string timeDomain,
            SendOptions sendOptions = null)
        {
            var jObj1 = new JObject();
            jObj1.Add("timeDomain", ((object)timeDomain).Adapt());
            await Session.Send("Performance.setTimeDomain", jObj1, sendOptions);
        }
        
        public string SetTimeDomain_TimeDomain_TimeTicks = "timeTicks";
        public string SetTimeDomain_TimeDomain_ThreadTicks = "threadTicks";
        public async Task<GetMetrics_Response> GetMetrics(
            SendOptions sendOptions = null)
        {
            var jObj1 = new JObject();
            var jObj2 = await Session.Send("Performance.getMetrics", jObj1, sendOptions);
            if (jObj2 != null)
            {
                var ret = jObj2.ToObject<GetMetrics_Response>();
                if (ret != null) return ret;
            }
            throw new Exception("Something went wrong");
        }
        
        #region Events
        public event Action<ISession, Metrics_Parameters> Metrics;
        
        public event Action<ISession, string, JObject> UnknownEventEncountered;
        public event Action<ISession, Exception> EventExceptionEncountered;
        
        private void EventDispatcher(ISession session, string name, JObject json)
        {
            if (!name.StartsWith("Performance.")) return;
            try { EventDispatcher_Impl(session, name, json); }
            catch (Exception e) { EventExceptionEncountered?.Invoke(session, e); }
        }
        
        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            switch(name)
            {
                case "Performance.metrics":
                    {
                        var obj = json.ToObject<Metrics_Parameters>();
                        if (obj != null)
                        {
                            Metrics?.Invoke(session, obj);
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
    
    public class GetMetrics_Response
    {
        [JsonPropertyName("metrics")]
        public List<Metric> Metrics {get; set;} = new List<Metric>();
    }
    
    /// <summary>
    /// Current values of the metrics.
    /// </summary>
    public class Metrics_Parameters
    {
        [JsonPropertyName("metrics")]
        public List<Metric> Metrics {get; set;} = new List<Metric>();
        [JsonPropertyName("title")]
        public string Title {get; set;} = "";
    }
}
