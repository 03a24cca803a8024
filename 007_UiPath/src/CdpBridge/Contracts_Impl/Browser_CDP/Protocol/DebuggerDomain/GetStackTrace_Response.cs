/*
 * Holds the reply to a request for a stack trace.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    public class GetStackTrace_Response
    {
        /// <summary>
        /// The Runtime-domain StackTrace starts as a new instance, so the property is non-null by
        /// default.
        /// </summary>
        [JsonPropertyName("stackTrace")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.StackTrace StackTrace { get; set; } = new UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain.StackTrace();
    }
}
