/*
 * Wraps the ServiceWorker commands of a DevTools protocol session and turns its incoming
 * ServiceWorker events into typed C# events. Each command method packs its arguments into a new
 * JObject under their protocol names and awaits Session.Send with the dotted command name; none of
 * them reads a reply. The constructor hooks EventDispatcher into the session. The dispatcher
 * filters events by name prefix, converts known payloads to parameter classes and raises the
 * matching event, and it passes unmatched names and dispatch exceptions to two further events.
 */
using System;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ServiceWorkerDomain {
[Experimental("This type is experimental")]
public class ServiceWorker {
		/// <summary>
		/// Commands always go through the current value of this property, so reassigning it
		/// redirects later sends. Events stay tied to the session given to the constructor, since
		/// only that one had the dispatcher registered.
		/// </summary>
		public ISession Session { get; set; }
		/// <summary>
		/// The session must be non-null, because its AddDomainEventHandler is called at once and a
		/// null argument fails there.
		/// </summary>
		public ServiceWorker(ISession session) {
			Session = session;
			// Registers under the domain name "ServiceWorker". EventDispatcher still checks the
			// event prefix itself, so any other name it is handed is ignored.
			Session.AddDomainEventHandler("ServiceWorker", EventDispatcher);
		}
		// ServiceWorker.DeliverPushMessage
		/// <summary>
		/// ServiceWorker.deliverPushMessage sends CDP command ServiceWorker.deliverPushMessage.
		/// </summary>
		public async Task DeliverPushMessage(string origin, string registrationId, string data, SendOptions sendOptions = null) {
			// Each value passes through PJson.Adapt and is added under its camelCase protocol key.
			// The awaited Send lets any failure from the session surface to the caller, and its
			// result is discarded.
			var parameters = new JObject();
			parameters.Add("origin", PJson.Adapt(origin));
			parameters.Add("registrationId", PJson.Adapt(registrationId));
			parameters.Add("data", PJson.Adapt(data));
			await Session.Send("ServiceWorker.deliverPushMessage", parameters, sendOptions);
		}
		
		// ServiceWorker.Disable
		/// <summary>
		/// ServiceWorker.disable sends CDP command ServiceWorker.disable.
		/// </summary>
		public async Task Disable(SendOptions sendOptions = null) {
			// Commands without arguments still send an empty JObject rather than null.
			var parameters = new JObject();
			await Session.Send("ServiceWorker.disable", parameters, sendOptions);
		}
		
		// ServiceWorker.DispatchSyncEvent
		/// <summary>
		/// ServiceWorker.dispatchSyncEvent sends CDP command ServiceWorker.dispatchSyncEvent.
		/// </summary>
		public async Task DispatchSyncEvent(string origin, string registrationId, string tag, bool lastChance, SendOptions sendOptions = null) {
			// For example, registrationId "7", tag "t" and lastChance true produce
			// ServiceWorker.dispatchSyncEvent with the four keys origin, registrationId, tag and
			// lastChance.
			var parameters = new JObject();
			parameters.Add("origin", PJson.Adapt(origin));
			parameters.Add("registrationId", PJson.Adapt(registrationId));
			parameters.Add("tag", PJson.Adapt(tag));
			parameters.Add("lastChance", PJson.Adapt(lastChance));
			await Session.Send("ServiceWorker.dispatchSyncEvent", parameters, sendOptions);
		}
		
		// ServiceWorker.DispatchPeriodicSyncEvent
		/// <summary>
		/// ServiceWorker.dispatchPeriodicSyncEvent sends CDP command ServiceWorker.dispatchPeriodicSyncEvent.
		/// </summary>
		public async Task DispatchPeriodicSyncEvent(string origin, string registrationId, string tag, SendOptions sendOptions = null) {
			var parameters = new JObject();
			parameters.Add("origin", PJson.Adapt(origin));
			parameters.Add("registrationId", PJson.Adapt(registrationId));
			parameters.Add("tag", PJson.Adapt(tag));
			await Session.Send("ServiceWorker.dispatchPeriodicSyncEvent", parameters, sendOptions);
		}
		
		// ServiceWorker.Enable
		/// <summary>
		/// ServiceWorker.enable sends CDP command ServiceWorker.enable.
		/// </summary>
		public async Task Enable(SendOptions sendOptions = null) {
			var parameters = new JObject();
			await Session.Send("ServiceWorker.enable", parameters, sendOptions);
		}
		
		// ServiceWorker.InspectWorker
		/// <summary>
		/// ServiceWorker.inspectWorker sends CDP command ServiceWorker.inspectWorker.
		/// </summary>
		public async Task InspectWorker(string versionId, SendOptions sendOptions = null) {
			var parameters = new JObject();
			parameters.Add("versionId", PJson.Adapt(versionId));
			await Session.Send("ServiceWorker.inspectWorker", parameters, sendOptions);
		}
		
		// ServiceWorker.SetForceUpdateOnPageLoad
		/// <summary>
		/// ServiceWorker.setForceUpdateOnPageLoad sends CDP command ServiceWorker.setForceUpdateOnPageLoad.
		/// </summary>
		public async Task SetForceUpdateOnPageLoad(bool forceUpdateOnPageLoad, SendOptions sendOptions = null) {
			var parameters = new JObject();
			parameters.Add("forceUpdateOnPageLoad", PJson.Adapt(forceUpdateOnPageLoad));
			await Session.Send("ServiceWorker.setForceUpdateOnPageLoad", parameters, sendOptions);
		}
		
		// ServiceWorker.SkipWaiting
		/// <summary>
		/// ServiceWorker.skipWaiting sends CDP command ServiceWorker.skipWaiting.
		/// </summary>
		public async Task SkipWaiting(string scopeURL, SendOptions sendOptions = null) {
			var parameters = new JObject();
			parameters.Add("scopeURL", PJson.Adapt(scopeURL));
			await Session.Send("ServiceWorker.skipWaiting", parameters, sendOptions);
		}
		
		// ServiceWorker.StartWorker
		/// <summary>
		/// ServiceWorker.startWorker sends CDP command ServiceWorker.startWorker.
		/// </summary>
		public async Task StartWorker(string scopeURL, SendOptions sendOptions = null) {
			var parameters = new JObject();
			parameters.Add("scopeURL", PJson.Adapt(scopeURL));
			await Session.Send("ServiceWorker.startWorker", parameters, sendOptions);
		}
		
		// ServiceWorker.StopAllWorkers
		/// <summary>
		/// ServiceWorker.stopAllWorkers sends CDP command ServiceWorker.stopAllWorkers.
		/// </summary>
		public async Task StopAllWorkers(SendOptions sendOptions = null) {
			var parameters = new JObject();
			await Session.Send("ServiceWorker.stopAllWorkers", parameters, sendOptions);
		}
		
		// ServiceWorker.StopWorker
		/// <summary>
		/// ServiceWorker.stopWorker sends CDP command ServiceWorker.stopWorker.
		/// </summary>
		public async Task StopWorker(string versionId, SendOptions sendOptions = null) {
			var parameters = new JObject();
			parameters.Add("versionId", PJson.Adapt(versionId));
			await Session.Send("ServiceWorker.stopWorker", parameters, sendOptions);
		}
		
		// ServiceWorker.Unregister
		/// <summary>
		/// ServiceWorker.unregister sends CDP command ServiceWorker.unregister.
		/// </summary>
		public async Task Unregister(string scopeURL, SendOptions sendOptions = null) {
			var parameters = new JObject();
			parameters.Add("scopeURL", PJson.Adapt(scopeURL));
			await Session.Send("ServiceWorker.unregister", parameters, sendOptions);
		}
		
		// ServiceWorker.UpdateRegistration
		/// <summary>
		/// ServiceWorker.updateRegistration sends CDP command ServiceWorker.updateRegistration.
		/// </summary>
		public async Task UpdateRegistration(string scopeURL, SendOptions sendOptions = null) {
			var parameters = new JObject();
			parameters.Add("scopeURL", PJson.Adapt(scopeURL));
			await Session.Send("ServiceWorker.updateRegistration", parameters, sendOptions);
		}
		
		/// <summary>
		/// Raised by EventDispatcher_Impl after a payload converts. Each handler gets the session
		/// the event arrived on, which can differ from Session if that property was reassigned.
		/// </summary>
		public event Action<ISession, WorkerErrorReported_Parameters> WorkerErrorReported;
		public event Action<ISession, WorkerRegistrationUpdated_Parameters> WorkerRegistrationUpdated;
		public event Action<ISession, WorkerVersionUpdated_Parameters> WorkerVersionUpdated;
		/// <summary>
		/// Gets the raw name and JSON for any ServiceWorker-prefixed event not matched by the
		/// dispatch table.
		/// </summary>
		public event Action<ISession, string/*name*/, JObject/*parameters*/> UnknownEventEncountered;
		/// <summary>
		/// Gets exceptions thrown while converting a payload or inside any handler above. With no
		/// subscriber, the exception is dropped.
		/// </summary>
		public event Action<ISession, Exception> EventExceptionEncountered;
		void EventDispatcher(ISession session, string name, JObject json) {
			// Names outside the domain return here without raising UnknownEventEncountered.
			if (!name.StartsWith("ServiceWorker.")) {
				return;
			}
			
			// Subscriber handlers run inside this try, so one that throws does not propagate back
			// to the session's caller.
			try {
				EventDispatcher_Impl(session, name, json);
			} catch (Exception exception) {
				EventExceptionEncountered?.Invoke(session, exception);
			}
		}
		
		/// <summary>
		/// Compares the full event name exactly. For example, ServiceWorker.workerErrorReported
		/// raises WorkerErrorReported, and any other prefixed name reaches the final else.
		/// </summary>
		void EventDispatcher_Impl(ISession session, string name, JObject json) {
			if ("ServiceWorker.workerErrorReported" == name) {
				// A payload that converts to null raises nothing, and one that cannot be converted
				// throws into EventDispatcher's catch.
				var parameters = ((JToken)json).ToObject<WorkerErrorReported_Parameters>();
				if (!(parameters is null)) {
					WorkerErrorReported?.Invoke(session, parameters);
				}
				
			}
			
			else if ("ServiceWorker.workerRegistrationUpdated" == name) {
				var parameters = ((JToken)json).ToObject<WorkerRegistrationUpdated_Parameters>();
				if (!(parameters is null)) {
					WorkerRegistrationUpdated?.Invoke(session, parameters);
				}
				
			}
			
			else if ("ServiceWorker.workerVersionUpdated" == name) {
				var parameters = ((JToken)json).ToObject<WorkerVersionUpdated_Parameters>();
				if (!(parameters is null)) {
					WorkerVersionUpdated?.Invoke(session, parameters);
				}
				
			}
			else {
				UnknownEventEncountered?.Invoke(session, name, json);
			}
		}
	}
}
