/*
 * Holds the reply to enabling the debugger, which carries the debugger's identifier.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// DebuggerId starts as an empty string, so it is not null when the field is absent.
    /// </summary>
    public class Enable_Response
    {
        /// <summary>
        /// Unique identifier of the debugger.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("debuggerId")]
        public string DebuggerId { get; set; } = "";
    }
}
