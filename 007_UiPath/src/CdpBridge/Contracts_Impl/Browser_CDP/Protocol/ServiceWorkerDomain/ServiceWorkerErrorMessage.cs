#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ServiceWorkerDomain
{
    /// <summary>
    /// ServiceWorker.ServiceWorkerErrorMessage
    /// ServiceWorker error message.
    /// </summary>
    public class ServiceWorkerErrorMessage
    {
        /// <summary>
        /// All string fields here default to empty, not null, when the browser omits them.
        /// </summary>
        [JsonPropertyName("errorMessage")]
        public string ErrorMessage { get; set; } = "";

        [JsonPropertyName("registrationId")]
        public string RegistrationId { get; set; } = "";

        [JsonPropertyName("versionId")]
        public string VersionId { get; set; } = "";

        [JsonPropertyName("sourceURL")]
        public string SourceURL { get; set; } = "";

        /// <summary>
        /// Line and column read 0 when absent, which cannot be told apart from a real position 0.
        /// </summary>
        [JsonPropertyName("lineNumber")]
        public int LineNumber { get; set; }

        [JsonPropertyName("columnNumber")]
        public int ColumnNumber { get; set; }
    }
}
