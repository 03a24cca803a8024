/*
 * Event payload that ServiceWorker converts from workerErrorReported JSON before raising
 * WorkerErrorReported.
 */
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ServiceWorkerDomain {
public class WorkerErrorReported_Parameters {
		
		/// <summary>
		/// A missing key leaves a new, empty message object instead of null.
		/// </summary>
		[JsonPropertyName("errorMessage")]
		public ServiceWorkerErrorMessage ErrorMessage { get; set; } = new ServiceWorkerErrorMessage();
	}
}
