/*
 * Holds the reply carrying a WebAssembly module's bytecode.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Bytecode is a string that starts empty.
    /// </summary>
    public class GetWasmBytecode_Response
    {
        /// <summary>
        /// Script source.
        /// </summary>
        [JsonPropertyName("bytecode")]
        public string Bytecode { get; set; } = "";
    }
}
