/*
 * Payload of the workerVersionUpdated event, converted by ServiceWorker's dispatcher before
 * WorkerVersionUpdated is raised.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ServiceWorkerDomain {
public class WorkerVersionUpdated_Parameters {
		
		/// <summary>
		/// Defaults to an empty list of ServiceWorkerVersion, so it is non-null when the key is
		/// absent.
		/// </summary>
		[JsonPropertyName("versions")]
		public List<ServiceWorkerVersion> Versions { get; set; } = new List<ServiceWorkerVersion>();
	}
}
