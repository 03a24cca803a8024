using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Reply to setting a breakpoint on a function call. BreakpointId is empty when the reply omits
    /// it.
    /// </summary>
    public class SetBreakpointOnFunctionCall_Response
    {
        /// <summary>
        /// Id of the created breakpoint for further reference.
        /// </summary>
        [JsonPropertyName("breakpointId")]
        public string BreakpointId { get; set; } = "";
    }
}
