#region System
#pragma warning disable CS0168, CS1587, CS1591, IDE0007, IDE0059, IDE1006

using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
#endregion

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BackgroundServiceDomain
{

// AKA  "BackgroundServiceEvent"
public class BackgroundServiceEvent
{
    [JsonPropertyName("timestamp")]
    public double Timestamp { set; get; }

    [JsonPropertyName("origin")]
    public string Origin { set; get; } = "";

    // Storage key this event belongs to.
    [JsonPropertyName("storageKey")]
    public string StorageKey { set; get; } = "";

    // The Service Worker ID that initiated the event.
    [JsonPropertyName("serviceWorkerRegistrationId")]
    public string ServiceWorkerRegistrationId { set; get; } = "";

    // The Background Service this event belongs to.
    [JsonPropertyName("service")]
    public string Service { set; get; } = "";

    // A description of the event.
    [JsonPropertyName("eventName")]
    public string EventName { set; get; } = "";

    // An identifier that groups related events together.
    [JsonPropertyName("instanceId")]
    public string InstanceId { set; get; } = "";

    // A list of event-specific information.
    [JsonPropertyName("eventMetadata")]
    public List<EventMetadata> EventMetadata { set; get; } = new List<EventMetadata>();

    public BackgroundServiceEvent()
    {
    }
}
}

// Contains experimental protocol elements that can change at any time.
// Defines events for background web platform features.
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BackgroundServiceDomain
{
    // Defines events for background web platform features.
    [Experimental("This type is experimental")]
    public class BackgroundService
    {
        public ISession Session
        {
            get;
            set;
        }

        /// <summary>
        /// Registers the dispatcher for the "BackgroundService" domain on construction; the session
        /// must not be null.
        /// </summary>
        public BackgroundService(ISession session)
        {
            this.Session = session;
            this.Session.AddDomainEventHandler("BackgroundService", this.EventDispatcher);
        }

        ///<summary>
        /// Enables event updates for the service.
        ///</summary>
        public async Task StartObserving(string service, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("service", PJson.Adapt(service));
            await this.Session.Send("BackgroundService.startObserving", Params, sendOptions);
        }

        ///<summary>
        /// Disables event updates for the service.
        ///</summary>
        public async Task StopObserving(string service, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("service", PJson.Adapt(service));
            await this.Session.Send("BackgroundService.stopObserving", Params, sendOptions);
        }

        ///<summary>
        /// Set the recording state for the service.
        ///</summary>
        public async Task SetRecording(bool shouldRecord, string service, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("shouldRecord", PJson.Adapt(shouldRecord));
            Params.Add("service", PJson.Adapt(service));
            await this.Session.Send("BackgroundService.setRecording", Params, sendOptions);
        }

        ///<summary>
        /// Clears all stored data for the service.
        ///</summary>
        public async Task ClearEvents(string service, SendOptions sendOptions = null)
        {
            JObject Params = new JObject();
            Params.Add("service", PJson.Adapt(service));
            await this.Session.Send("BackgroundService.clearEvents", Params, sendOptions);
        }


        ///<summary>
        /// Called when the recording state for the service has been updated.
        ///</summary>
        public event Action<ISession, RecordingStateChanged_Parameters> RecordingStateChanged;

        ///<summary>
        /// Called when background service recorded a new event.
        ///</summary>
        public event Action<ISession, BackgroundServiceEventReceived_Parameters> BackgroundServiceEventReceived;

        public event Action<ISession, string, JObject> UnknownEventEncountered;
        public event Action<ISession, Exception> EventExceptionEncountered;

        /// <summary>
        /// Only names starting with "BackgroundService." are handled; others return without any
        /// notification.
        /// </summary>
        private void EventDispatcher(ISession session, string name, JObject json)
        {
            if (!name.StartsWith("BackgroundService."))
                return;
            // Failures while converting or in subscribers are caught and passed to
            // EventExceptionEncountered and are lost when it has no subscribers.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (Exception ex)
            {
                EventExceptionEncountered?.Invoke(session, ex);
            }
        }

        /// <summary>
        /// Names with the domain prefix that match no known event are forwarded raw to
        /// UnknownEventEncountered.
        /// </summary>
        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            if ("BackgroundService.recordingStateChanged" == name)
            {
                RecordingStateChanged_Parameters obj = json.ToObject<RecordingStateChanged_Parameters>();
                // A payload that converts to null is dropped without raising any event.
                if (obj != null)
                {
                    RecordingStateChanged?.Invoke(session, obj);
                }
            }
            else if ("BackgroundService.backgroundServiceEventReceived" == name)
            {
                BackgroundServiceEventReceived_Parameters obj = json.ToObject<BackgroundServiceEventReceived_Parameters>();
                if (obj != null)
                {
                    BackgroundServiceEventReceived?.Invoke(session, obj);
                }
            }
            else
            {
                this.UnknownEventEncountered?.Invoke(session, name, json);
            }

        }
    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BackgroundServiceDomain
{

// Parameter object for event RecordingStateChanged
public class RecordingStateChanged_Parameters
{
    [JsonPropertyName("isRecording")]
    public bool IsRecording { set; get; }

    [JsonPropertyName("service")]
    public string Service { set; get; } = "";

    public RecordingStateChanged_Parameters()
    {
    }
}
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BackgroundServiceDomain
{

// Parameter object for event BackgroundServiceEventReceived
public class BackgroundServiceEventReceived_Parameters
{
    /// <summary>
    /// Defaults to an empty event object, so a payload missing this key still yields a non-null
    /// value with empty fields.
    /// </summary>
    [JsonPropertyName("backgroundServiceEvent")]
    public BackgroundServiceEvent BackgroundServiceEvent { set; get; } = new BackgroundServiceEvent();

    public BackgroundServiceEventReceived_Parameters()
    {
    }
}
}
