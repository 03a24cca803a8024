#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TracingDomain
{
    /// <summary>
    /// Return values of Tracing.requestMemoryDump
    /// Request a global memory dump.
    /// </summary>
    public class RequestMemoryDump_Response
    {
        /// <summary>
        /// GUID of the resulting global memory dump.
        /// </summary>
        [JsonPropertyName("dumpGuid")]
        public string DumpGuid { get; set; } = "";

        /// <summary>
        /// True iff the global memory dump succeeded.
        /// </summary>
        [JsonPropertyName("success")]
        public bool Success { get; set; }
    }
}
