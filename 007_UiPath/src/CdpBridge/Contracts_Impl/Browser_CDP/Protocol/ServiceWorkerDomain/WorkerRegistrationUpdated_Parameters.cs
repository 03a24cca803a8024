/*
 * Payload of the workerRegistrationUpdated event, converted by ServiceWorker's dispatcher and
 * passed to WorkerRegistrationUpdated subscribers.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ServiceWorkerDomain {
public class WorkerRegistrationUpdated_Parameters {
		
		/// <summary>
		/// Starts as an empty list, so handlers can iterate it even when the key is missing.
		/// </summary>
		[JsonPropertyName("registrations")]
		public List<ServiceWorkerRegistration> Registrations { get; set; } = new List<ServiceWorkerRegistration>();
	}
}
