#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ServiceWorkerDomain
{
    /// <summary>
    /// ServiceWorker.ServiceWorkerRegistration
    /// ServiceWorker registration.
    /// </summary>
    public class ServiceWorkerRegistration
    {
        /// <summary>
        /// The registration id is held as text and compared as a string, not as a number.
        /// </summary>
        [JsonPropertyName("registrationId")]
        public string RegistrationId { get; set; } = "";

        [JsonPropertyName("scopeURL")]
        public string ScopeURL { get; set; } = "";

        /// <summary>
        /// Reads false when absent, so a missing flag means not deleted.
        /// </summary>
        [JsonPropertyName("isDeleted")]
        public bool IsDeleted { get; set; }
    }
}
